/*
 * Adds or edits one cost-split row of tblRejestrVATSzczKoszty that belongs to a register entry.
 * The Load handler first fills the cost-type list for the combo. OpenData then loads the row by ID
 * through a SqlDataAdapter with hand-built insert and update commands, and binds the controls
 * through a BindingSource. An ID of -1 starts a new row prefilled with the parent ID, user, time
 * and the remaining amount. SaveData, reached from the Save button or the Save accelerator,
 * validates, stamps user and time, writes the row back and closes with DialogResult.OK.
 */
using System;
using System.Windows.Forms;
using Microsoft.Data.SqlClient;
using System.Data;
using System.Data.Common;
using lanroVio;

namespace TorsaTec
{
	public partial class F_RejestrVAT_AddKoszty : Form
	{
        /// <summary>
        /// Row being edited. It stays null until OpenData binds successfully, and SaveData and
        /// CurrID both use it.
        /// </summary>
        private DataRowView drv;
        /// <summary>
        /// Row ID to load; -1 selects the add path in OpenData.
        /// </summary>
        private readonly int _ID = 0;
        private readonly int _IDRej = 0;
        private readonly DataTable dt = new DataTable();
        private DataTable dtTypKosztu = new DataTable();
        private readonly BindingSource bs = new BindingSource();
        /// <summary>
        /// Amount prefilled into Kwota, for a new row only.
        /// </summary>
        private readonly decimal _totalRestValue;
        /// <summary>
        /// Created in OpenData and reused by SaveData, so saving requires OpenData to have
        /// succeeded.
        /// </summary>
        private SqlDataAdapter da;

        public F_RejestrVAT_AddKoszty(int ID_RejestrP, int IDPoz, decimal totalRestValue)
		{
			InitializeComponent();

            _ID = IDPoz;
            _IDRej = ID_RejestrP;
            _totalRestValue = totalRestValue;

            // When this rights check returns true the form still opens and shows data but the
            // button cannot save; SaveData repeats the check for the keyboard path.
            if (lanroVio.CommonInfo.LoginHasAppsRights("R", true, false))
            {
                this.btnSave.Enabled = false;
            }
        }

        #region danteTable

        /// <summary>
        /// After a new row is saved, this holds the database-assigned ID, because the insert
        /// command's trailing SELECT is read back into the row.
        /// </summary>
        public int CurrID => Convert.ToInt32(drv["ID"]);

        private void SaveData()
        {
            if (CommonInfo.LoginHasAppsRights("R", true, false)) return;

            // The form uses EnableAllowFocusChange, so focus may leave an invalid combo; this call
            // reruns Validating on every enabled control, including the empty cost-type check.
            if (this.ValidateChildren(ValidationConstraints.Enabled))
            {
                if (this.Validate())
                {
                    //formuj pozostale wartosci
                    drv["Uzytkownik"] = CommonInfo.LoginName;
                    // The stamps are set before EndEdit so they are committed with the row and
                    // sent in the same INSERT or UPDATE.
                    drv["Aktualizacja"] = DateTime.Now;

                    // EndEdit commits the pending AddNew or BeginEdit so the row becomes Added or
                    // Modified; without it da.Update would have nothing to write.
                    bs.EndEdit();
                    da.Update(dt);
                    
                    DialogResult = DialogResult.OK;
                    this.Close();
                }
            }
            else
                MessageBox.Show("Nie wszystkie pola zostały prawidłowo wypełnione", "UWaga", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            
        }

        private void OpenData()
		{
			bool bindingValue = false;

			try
			{
				string sqlString = string.Format("select * from tblRejestrVATSzczKoszty WHERE ID={0}", _ID);

				SqlCommand idCmd = new SqlCommand(sqlString, CommonInfo.Conn);
				da = new SqlDataAdapter(idCmd);
                // AddWithKey loads the primary key and the column lengths, which supply the Opis
                // length used for tbOpis.MaxLength. For a new row the query matches nothing, but
                // the empty table still gets its columns.
                da.MissingSchemaAction = MissingSchemaAction.AddWithKey;

                // The trailing SELECT by SCOPE_IDENTITY returns the inserted row, so its identity
                // ID and stored values are copied back into the DataRow.
                string sqlInsert = @"INSERT INTO tblRejestrVATSzczKoszty
                                                        (ID_RejestrVAT, ID_Kosztu, Kwota, Opis, Aktualizacja, Uzytkownik)
                                                        VALUES
                                                        (@ID_RejestrVAT, @ID_Kosztu, @Kwota, @Opis, @Aktualizacja, @Uzytkownik)
                                                        SELECT * FROM tblRejestrVATSzczKoszty WHERE ID=SCOPE_IDENTITY()";

                string sqlUpdate = @"UPDATE tblRejestrVATSzczKoszty
                                                        SET ID_RejestrVAT=@ID_RejestrVAT, ID_Kosztu=@ID_Kosztu, Kwota=@Kwota, Opis=@Opis,
	                                                        Aktualizacja=@Aktualizacja, Uzytkownik=@Uzytkownik
                                                        WHERE ID=@ID";

				SqlCommand insCmd = new SqlCommand(sqlInsert, da.SelectCommand.Connection);

                // Each parameter maps by SourceColumn to the same-named DataTable column and takes
                // its Current, that is edited, value.
                string pn = "ID_RejestrVAT";
                insCmd.Parameters.Add(new SqlParameter("@" + pn, SqlDbType.Int));
                insCmd.Parameters["@" + pn].SourceVersion = DataRowVersion.Current;
                insCmd.Parameters["@" + pn].SourceColumn = pn;
                pn = "ID_Kosztu";
                insCmd.Parameters.Add(new SqlParameter("@" + pn, SqlDbType.Int));
                insCmd.Parameters["@" + pn].SourceVersion = DataRowVersion.Current;
                insCmd.Parameters["@" + pn].SourceColumn = pn;
                pn = "Kwota";
                insCmd.Parameters.Add(new SqlParameter("@" + pn, SqlDbType.Money));
                insCmd.Parameters["@" + pn].SourceVersion = DataRowVersion.Current;
                insCmd.Parameters["@" + pn].SourceColumn = pn;
                pn = "Opis";
                insCmd.Parameters.Add(new SqlParameter("@" + pn, SqlDbType.NVarChar));
                insCmd.Parameters["@" + pn].SourceVersion = DataRowVersion.Current;
                insCmd.Parameters["@" + pn].SourceColumn = pn;
                pn = "Aktualizacja";
                insCmd.Parameters.Add(new SqlParameter("@" + pn, SqlDbType.DateTime));
                insCmd.Parameters["@" + pn].SourceVersion = DataRowVersion.Current;
                insCmd.Parameters["@" + pn].SourceColumn = pn;
                pn = "Uzytkownik";
                insCmd.Parameters.Add(new SqlParameter("@" + pn, SqlDbType.NVarChar));
                insCmd.Parameters["@" + pn].SourceVersion = DataRowVersion.Current;
                insCmd.Parameters["@" + pn].SourceColumn = pn;

                SqlCommand upCmd = new SqlCommand(sqlUpdate, da.SelectCommand.Connection);

                // The update is keyed only by the current ID; no original values are compared.
                pn = "ID";
                upCmd.Parameters.Add(new SqlParameter("@" + pn , SqlDbType.Int));
                upCmd.Parameters["@" + pn].SourceVersion = DataRowVersion.Current;
                upCmd.Parameters["@" + pn].SourceColumn = pn;
                pn = "ID_RejestrVAT";
                upCmd.Parameters.Add(new SqlParameter("@" + pn, SqlDbType.Int));
                upCmd.Parameters["@" + pn].SourceVersion = DataRowVersion.Current;
                upCmd.Parameters["@" + pn].SourceColumn = pn;
                pn = "ID_Kosztu";
                upCmd.Parameters.Add(new SqlParameter("@" + pn, SqlDbType.Int));
                upCmd.Parameters["@" + pn].SourceVersion = DataRowVersion.Current;
                upCmd.Parameters["@" + pn].SourceColumn = pn;
                pn = "Kwota";
                upCmd.Parameters.Add(new SqlParameter("@" + pn, SqlDbType.Money));
                upCmd.Parameters["@" + pn].SourceVersion = DataRowVersion.Current;
                upCmd.Parameters["@" + pn].SourceColumn = pn;
                pn = "Opis";
                upCmd.Parameters.Add(new SqlParameter("@" + pn, SqlDbType.NVarChar));
                upCmd.Parameters["@" + pn].SourceVersion = DataRowVersion.Current;
                upCmd.Parameters["@" + pn].SourceColumn = pn;
                pn = "Aktualizacja";
                upCmd.Parameters.Add(new SqlParameter("@" + pn, SqlDbType.DateTime));
                upCmd.Parameters["@" + pn].SourceVersion = DataRowVersion.Current;
                upCmd.Parameters["@" + pn].SourceColumn = pn;
                pn = "Uzytkownik";
                upCmd.Parameters.Add(new SqlParameter("@" + pn, SqlDbType.NVarChar));
                upCmd.Parameters["@" + pn].SourceVersion = DataRowVersion.Current;
                upCmd.Parameters["@" + pn].SourceColumn = pn;

                da.InsertCommand = insCmd;
                da.UpdateCommand = upCmd;

                da.Fill(dt);
                
                // Bindings are set up only after a successful fill. On an exception the message is
                // shown, drv stays null and the form stays unbound.
                bindingValue = true;
			}
			catch(Exception ex)
			{
				MessageBox.Show(ex.Message);
			}

			if(bindingValue)
			{
				bs.DataSource = dt;

                // The Load handler has already set the combo's data source, so the stored
                // ID_Kosztu can select its matching item.
                cbRodzajKosztu.DataBindings.Add("SelectedValue", bs, "ID_Kosztu");
                // Kwota is shown formatted, e.g. 1234.5 as "1234.50", and is written back to the
                // row on every text change.
                tbKwotaNetto.DataBindings.Add("Text", bs, "Kwota", true, DataSourceUpdateMode.OnPropertyChanged, null, "0.00");
                tbOpis.DataBindings.Add("Text", bs, "Opis", true, DataSourceUpdateMode.OnPropertyChanged, "", "0.00");
                tbOpis.MaxLength = dt.Columns["Opis"].MaxLength;

                tbAktualizacja.DataBindings.Add("Text", bs, "Aktualizacja");
				tbUzytkownik.DataBindings.Add("Text", bs, "Uzytkownik");

				if(this._ID==-1)
				{
					// dodawanie nowej pozycji kosztu
					bs.AddNew();
					// AddNew leaves the new row in edit mode. The defaults below fill it, e.g.
					// Kwota becomes the remaining amount passed to the constructor.
					drv = bs.Current as DataRowView;

                    drv["ID_RejestrVAT"] = _IDRej;
                    drv["Aktualizacja"] = DateTime.Now;
                    drv["Uzytkownik"] = CommonInfo.LoginName;
                    drv["Kwota"] = _totalRestValue;

                    // Refreshes the bound controls so they show the defaults written directly to
                    // the row.
                    bs.ResetCurrentItem();
				}
				else
				{
					// edycja kosztu
					drv = bs.Current as DataRowView;
					// Current is the single row fetched by ID; BeginEdit keeps the changes pending
					// until SaveData calls EndEdit.
					drv.BeginEdit();
				}

			}
		}

        private void OpenDictinaries()
        {
            // Only cost types whose JK matches that of the parent tblRejestrP row are offered. If
            // none match, the combo is empty and validation blocks saving.
            dtTypKosztu = CommonInfo.OpenSQLDataTable(string.Format("select ID, Symbol, Nazwa from tslRejestrTKoszt WHERE JK IN (SELECT JK from tblRejestrP WHERE ID={0}) ORDER BY Symbol", this._IDRej));
        }

        #endregion

        private void F_RejestrVAT_AddKoszty_Load(object sender, EventArgs e)
		{
            OpenDictinaries();

            cbRodzajKosztu.DisplayMember = "Symbol";
            cbRodzajKosztu.ValueMember = "ID";
            cbRodzajKosztu.DisplayMemberColList = new string[] { "Symbol", "Nazwa" };

            // Set before OpenData so the SelectedValue binding has a list to select from.
            cbRodzajKosztu.DataSource = dtTypKosztu;

            OpenData();
		}

		private void F_RejestrVAT_AddKoszty_Shown(object sender, EventArgs e)
		{
			// Focus is set in Shown because the control cannot take focus before the form is
			// visible.
			tbKwotaNetto.Focus();
		}

		private void F_RejestrVAT_AddKoszty_KeyDown(object sender, KeyEventArgs e)
		{
			e.Handled = false;

			// KeyPreview is on, so the form sees keys before the focused control does.
			AcceleratorKey key = new AcceleratorKey(e.KeyData);

			if(Parametry.accelHash.ContainsKey(key))
			{
				switch((Accelerators)Parametry.accelHash[e.KeyData])
				{
					case Accelerators.Exit:
						Close();
						break;
						
					case Accelerators.Save:
						this.SaveData();
						break;
				}
				
				// Any registered accelerator is marked handled, even one with no case here, so it
				// does not reach the control.
				e.Handled = true;
			}
		}

		private void btnSave_Click(object sender, EventArgs e)
		{
			SaveData();
		}

		private void btnExit_Click(object sender, EventArgs e)
		{
			// This button has CausesValidation off, so it closes the form even while the combo is
			// invalid.
			this.Close();
		}

        private void cbRodzajKosztu_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            // Blocks focus change and saving while no cost type is selected, and shows the message
            // beside the combo.
            e.Cancel = cbRodzajKosztu.SelectedItem == null;
            if (e.Cancel)
                errorProv.SetError(cbRodzajKosztu, "Nie wybrano żadnej z wymaganych grup VAT, może nie zdefiniowano dla tego typu rejestru");
        }

        private void cbRodzajKosztu_Validated(object sender, EventArgs e)
        {
            // Clears the error once a selection passes validation.
            errorProv.SetError(cbRodzajKosztu, string.Empty);
        }
    }
}
