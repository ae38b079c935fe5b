/*
 * Edits the location of one ewRozmieszczenie row picked by a GUID. On load the combo is filled
 * with the current context's locations first, then OpenData loads the row into dt through an
 * adapter with a hand-built UPDATE command and binds it through bs to the combo and two read-only
 * boxes. The combo needs its list before its SelectedValue binding is added. Saving validates the
 * combo, stamps user and date, commits the edit opened on drv and writes the row back through da.
 * Adding a location through the dictionary dialog reloads the list and selects the new entry.
 */
using System;
using System.Windows.Forms;
using Microsoft.Data.SqlClient;
using System.Data;
using lanroVio;

namespace BRARONIX
{
    public partial class F_KartWyp_Lokalizacja_Add : Form
    {
        /// <summary>
        /// Key of the single row edited; Guid.Empty makes OpenData close the dialog.
        /// </summary>
        private readonly System.Guid _uid;
        private readonly DataTable dt = new DataTable();

        /// <summary>
        /// Set only by OpenData after a successful load with a non-empty key; CurrSymbol, SaveData
        /// and AddLokalizacje index into it and rely on that.
        /// </summary>
        private System.Data.DataRowView drv;
        private SqlDataAdapter da;

        private readonly BindingSource bs = new BindingSource();

        public F_KartWyp_Lokalizacja_Add(System.Guid uid)
        {
            InitializeComponent();
            _uid = uid;
        }

        /// <summary>
        /// Convert.ToString turns a DBNull location into an empty string.
        /// </summary>
        public string CurrSymbol
        {
            get
            {
                return Convert.ToString(drv["Lokalizacja"]);
            }
        }

        /// <summary>
        /// ValidateChildren raises Validating on enabled children, so a combo with no selected item
        /// blocks the save and shows the warning. On a SqlException the handler reports it and the
        /// dialog stays open.
        /// </summary>
        private void SaveData()
        {
            if (ValidateChildren(ValidationConstraints.Enabled))
            {
                if (Validate())
                {
                    try
                    {
                        // Stamps are set before EndEdit so they are committed with the edit and
                        // sent in the same UPDATE.
                        drv["Uzytkownik"] = CommonInfo.LoginName;
                        drv["Aktualizacja"] = DateTime.Now.Date;
                        // EndEdit commits the pending edit so the row is Modified; da.Update sends
                        // UPDATE only for modified rows.
                        bs.EndEdit();
                        da.Update(dt);
                        DialogResult = System.Windows.Forms.DialogResult.OK;
                        Close();
                    }
                    catch (SqlException eSql)
                    {
                        CommonInfo.SQLErrorHandlerMsg(eSql);
                    }
                }
            }
            else
            {
                MessageBox.Show("Nie wszystkie pola zostały prawidłowo wypełnione", "UWaga", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }

        /// <summary>
        /// Display and value members are both the name, so SelectedValue matches the row's
        /// Lokalizacja text directly. If the query fails the combo keeps its previous source.
        /// </summary>
        private void OpenLokalizacje()
        {
            DataTable dTlokalizacja;
            if (CommonInfo.OpenSQLDataTable(String.Format("SELECT Lokalizacja from ewLokalizacja WHERE JK={0} ORDER BY Lokalizacja", CommonInfo.CurrentIDContext), out dTlokalizacja))
            {
                this.cbLokalizacja.DataSource = dTlokalizacja;
                this.cbLokalizacja.DisplayMember = "Lokalizacja";
                this.cbLokalizacja.ValueMember = "Lokalizacja";
            }
        }

        private void AddLokalizacje()
        {
            using (var dlg = new F_Lokalizacja())
            {
                if (dlg.ShowDialog() == DialogResult.OK)
                {
                    // The list is reloaded before the row value is set so the new name already
                    // exists as an item for the SelectedValue binding to select.
                    OpenLokalizacje();
                    drv["Lokalizacja"] = dlg.CurrLokalizacja;
                    // ResetBindings pushes the changed row value back to the bound controls.
                    bs.ResetBindings(false);
                }
            }
        }

        /// <summary>
        /// Loads the one ewRozmieszczenie row for _uid, binds it to the controls and opens an edit
        /// on it. On a load error the bindings are skipped and the dialog closes.
        /// </summary>
        private void OpenData()
        {
            bool ok = false;
            try
            {
                SqlCommand dCmd = new SqlCommand("select * from ewRozmieszczenie WHERE UID=@UID", CommonInfo.Conn);
                dCmd.Parameters.Add(new SqlParameter("@UID", SqlDbType.UniqueIdentifier)).Value = _uid;
                this.da = new SqlDataAdapter(dCmd);
                // AddWithKey brings the table's primary key into dt's schema during Fill.
                this.da.MissingSchemaAction = MissingSchemaAction.AddWithKey;
                // Only Lokalizacja, Aktualizacja and Uzytkownik are written; every parameter reads
                // the Current version of its column, including UID in the WHERE clause.
                SqlCommand updateCommand = new SqlCommand("UPDATE ewRozmieszczenie SET Lokalizacja=@Lokalizacja, Aktualizacja=@Aktualizacja, Uzytkownik=@Uzytkownik WHERE UID=@UID", da.SelectCommand.Connection);

                string sParam = "UID";
                updateCommand.Parameters.Add(new SqlParameter("@" + sParam, SqlDbType.UniqueIdentifier));
                updateCommand.Parameters["@" + sParam].SourceVersion = DataRowVersion.Current;
                updateCommand.Parameters["@" + sParam].SourceColumn = sParam;
                sParam = "Lokalizacja";
                updateCommand.Parameters.Add(new SqlParameter("@" + sParam, SqlDbType.VarChar));
                updateCommand.Parameters["@" + sParam].SourceVersion = DataRowVersion.Current;
                updateCommand.Parameters["@" + sParam].SourceColumn = "Lokalizacja";
                sParam = "Aktualizacja";
                updateCommand.Parameters.Add(new SqlParameter("@" + sParam, SqlDbType.DateTime));
                updateCommand.Parameters["@" + sParam].SourceVersion = DataRowVersion.Current;
                updateCommand.Parameters["@" + sParam].SourceColumn = sParam;
                sParam = "Uzytkownik";
                updateCommand.Parameters.Add(new SqlParameter("@" + sParam, SqlDbType.NVarChar));
                updateCommand.Parameters["@" + sParam].SourceVersion = DataRowVersion.Current;
                updateCommand.Parameters["@" + sParam].SourceColumn = sParam;

                da.UpdateCommand = updateCommand;

                this.da.Fill(dt);
                ok = true;
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
                Close();
            }

            if(ok)
            {
                bs.DataSource = dt;
                // OnPropertyChanged writes each selection change into the row at once rather than
                // on validation.
                cbLokalizacja.DataBindings.Add("SelectedValue", bs, "Lokalizacja", true, DataSourceUpdateMode.OnPropertyChanged);
                tbAktualizacja.DataBindings.Add("Text", bs, "Aktualizacja", true, DataSourceUpdateMode.OnPropertyChanged);
                tbUzytkownik.DataBindings.Add("Text", bs, "Uzytkownik", true, DataSourceUpdateMode.OnPropertyChanged);
                // Bindings are already added when an empty key closes the dialog; no edit is
                // opened in that case.
                if (_uid == System.Guid.Empty)
                {
                    MessageBox.Show("Wystąpił problem z dodaniem, brak rozmieszczenia");
                    Close();
                    return;
                }
                else
                {
                    drv = bs.Current as DataRowView;
                    // Opens the edit that SaveData's bs.EndEdit commits.
                    drv.BeginEdit();
                }
            }
        }

        private void F_KartWyp_Lokalizacja_Add_Load(object sender, EventArgs e)
        {
            OpenLokalizacje();
            OpenData();
        }

        private void F_KartWyp_Lokalizacja_Add_Shown(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// KeyPreview lets the form see keys before its controls. Keys found in the accelerator
        /// table are marked handled so the focused control doesn't also act on them; InsertDict
        /// works only while the combo has focus.
        /// </summary>
        private void F_KartWyp_Lokalizacja_Add_KeyDown(object sender, KeyEventArgs e)
        {
            e.Handled = false;
            AcceleratorKey key = new AcceleratorKey(e.KeyData);
            if (Parametry.accelHash.ContainsKey(key))
            {
                Accelerators a = (Accelerators)Parametry.accelHash[e.KeyData];
                switch (a)
                {
                    case Accelerators.Exit:
                        this.Close();
                        break;
                    case Accelerators.Save:
                        SaveData();
                        break;
                    case Accelerators.InsertDict:
                        if (cbLokalizacja.Focused)
                            AddLokalizacje();
                        break;
                }
                e.Handled = true;
            }
        }

        private void btnSaveHdrData_Click(object sender, EventArgs e)
        {
            SaveData();
        }

        private void btnExit_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void btnAddUser_Click(object sender, EventArgs e)
        {
            AddLokalizacje();
        }

        private void cbLokalizacja_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            // With AutoValidate set to EnableAllowFocusChange, cancelling does not trap focus; it
            // only shows the error icon, and ValidateChildren in SaveData still reports failure.
            e.Cancel = cbLokalizacja.SelectedItem == null;
            if (e.Cancel)
            {
                errorProv.SetError(this.cbLokalizacja, "Lokalizacja musi być wybrana");
            }
        }

        private void cbLokalizacja_Validated(object sender, EventArgs e)
        {
            // An empty message clears the icon once the combo passes validation.
            errorProv.SetError(this.cbLokalizacja, string.Empty);
        }
    }
}
