/*
 * Edits one row of tslProcesyProd, or creates a new one when constructed with -1, through controls
 * bound to a one-row DataTable. On load the department list fills the combo box first, then
 * OpenData fills dt by ID, gives the adapter parameterized insert and update commands, binds the
 * controls through bs, and either adds a new row or starts editing the loaded one; drv holds that
 * row for every later step. Picking a department or pressing the find button proposes the next
 * process number for that department, and validation requires a nonzero number not used elsewhere
 * in the department. SaveData stamps user and time, commits the edit, writes the row through the
 * adapter and closes with OK.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;
using Microsoft.Data.SqlClient;

namespace TorsaTec
{
    public partial class F_PP_ProcesyProd_Add : Form
    {
        /// <summary>
        /// Every edit control is bound through bs, whose Current item is the row being edited.
        /// </summary>
        private readonly BindingSource bs = new BindingSource();
        private readonly DataTable dt = new DataTable();
        /// <summary>
        /// Set at the end of OpenData and null until then, which the combo box handler checks for.
        /// </summary>
        private DataRowView drv;
        private SqlDataAdapter da;
        /// <summary>
        /// -1 means add mode; the duplicate-number query also uses it to leave this record out.
        /// </summary>
        private readonly int _ID;
        private DataTable tslOdbWew;

        public F_PP_ProcesyProd_Add(int ID)
        {
            InitializeComponent();
            _ID = ID;
        }

        /// <summary>
        /// After an insert, the trailing SELECT of the insert command returns the new identity into
        /// the row, so this gives the generated ID once saving succeeds.
        /// </summary>
        public int CurrID { get => Convert.ToInt32(drv["ID"]); }

        private void SaveData()
        {
            // Runs every visible control's Validating handler; one cancel is enough to show the
            // warning instead of saving.
            if (ValidateChildren(ValidationConstraints.Visible))
            {
                if (Validate())
                {
                    try
                    {
                        // The stamps are written again here so they record the time of saving, not
                        // of opening.
                        drv["Uzytkownik"] = lanroVio.CommonInfo.LoginName;
                        drv["Aktualizacja"] = DateTime.Now;
                        // Commits the pending edit on drv into dt, so the row is marked added or
                        // modified before Update looks at it.
                        bs.EndEdit();
                        // Update picks InsertCommand for an added row and UpdateCommand for a
                        // modified one.
                        da.Update(dt);
                        DialogResult = DialogResult.OK;
                        Close();
                    }
                    catch (SqlException exc)
                    {
                        // On an SQL error the form stays open with the row still in dt, so the
                        // user can correct it and save again.
                        lanroVio.CommonInfo.SQLErrorHandlerMsg(exc);
                    }
                }
            }
            else
            {
                MessageBox.Show("Nie wszystkie pola zostały prawidłowo wypełnione", "Uwaga", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }

        /// <summary>
        /// Called on load and again after a department is added, so the combo box always lists the
        /// current departments.
        /// </summary>
        private void OpenDzialy()
        {
            tslOdbWew = new DataTable();
            tslOdbWew = lanroVio.CommonInfo.OpenSQLDataTable("SELECT IDODbWew, Nazwa FROM tslOdbWew ORDER BY Nazwa", false, null);
            cbIDOdbWew.DisplayMember = "Nazwa";
            cbIDOdbWew.ValueMember = "IDOdbWew";
            cbIDOdbWew.DataSource = tslOdbWew;
        }

        private void OpenData()
        {
            bool IsOpen = false;
            try
            {
				// AddWithKey on the next lines also loads key and column-length schema, which
				// supplies the MaxLength used for tbNazwa.
				SqlCommand cmd = new SqlCommand($@"select ID, IDOdbWew, Nazwa, NrProcesu, Aktualizacja, Uzytkownik from tslProcesyProd WHERE ID={_ID}", lanroVio.CommonInfo.Conn);
                da = new SqlDataAdapter(cmd);
                da.MissingSchemaAction = MissingSchemaAction.AddWithKey;
                // New rows get fixed values of 100 and 8 for the two columns this form does not
                // edit.
                SqlCommand SqlInsertCommand = new SqlCommand($@"INSERT INTO tslProcesyProd
                                                        (IDOdbWew, Nazwa, NrProcesu, Zaangazowanie, DostCzProcesu, Aktualizacja, Uzytkownik)
                                                        VALUES
                                                        (@IDOdbWew, @Nazwa, @NrProcesu, 100, 8, @Aktualizacja, @Uzytkownik);
                                                        SELECT ID = SCOPE_IDENTITY()", da.SelectCommand.Connection
                                                        );
                SqlCommand SqlUpdateCommand = new SqlCommand($@"UPDATE tslProcesyProd
                                                        SET IDOdbWew=@IDOdbWew, Nazwa = @Nazwa, NrProcesu=@NrProcesu, Aktualizacja=@Aktualizacja, Uzytkownik=@Uzytkownik
                                                        WHERE ID=@ID", da.SelectCommand.Connection
                                                        );

                // Each parameter is tied to the same-named column and its Current version, so the
                // adapter fills it from the row being saved.
                string parameterName = "IDOdbWew";
                SqlInsertCommand.Parameters.Add(new SqlParameter("@" + parameterName, SqlDbType.Int));
                SqlInsertCommand.Parameters["@" + parameterName].SourceVersion = DataRowVersion.Current;
                SqlInsertCommand.Parameters["@" + parameterName].SourceColumn = parameterName;

                parameterName = "Nazwa";
                SqlInsertCommand.Parameters.Add(new SqlParameter("@" + parameterName, SqlDbType.NVarChar));
                SqlInsertCommand.Parameters["@" + parameterName].SourceVersion = DataRowVersion.Current;
                SqlInsertCommand.Parameters["@" + parameterName].SourceColumn = parameterName;

                parameterName = "NrProcesu";
                SqlInsertCommand.Parameters.Add(new SqlParameter("@" + parameterName, SqlDbType.SmallInt));
                SqlInsertCommand.Parameters["@" + parameterName].SourceVersion = DataRowVersion.Current;
                SqlInsertCommand.Parameters["@" + parameterName].SourceColumn = parameterName;

                parameterName = "Aktualizacja";
                SqlInsertCommand.Parameters.Add(new SqlParameter("@" + parameterName, SqlDbType.DateTime));
                SqlInsertCommand.Parameters["@" + parameterName].SourceVersion = DataRowVersion.Current;
                SqlInsertCommand.Parameters["@" + parameterName].SourceColumn = parameterName;

                parameterName = "Uzytkownik";
                SqlInsertCommand.Parameters.Add(new SqlParameter("@" + parameterName, SqlDbType.NVarChar));
                SqlInsertCommand.Parameters["@" + parameterName].SourceVersion = DataRowVersion.Current;
                SqlInsertCommand.Parameters["@" + parameterName].SourceColumn = parameterName;

                // Only the update needs ID, for its WHERE clause; on insert the database generates
                // it.
                parameterName = "ID";
                SqlUpdateCommand.Parameters.Add(new SqlParameter("@" + parameterName, SqlDbType.Int));
                SqlUpdateCommand.Parameters["@" + parameterName].SourceVersion = DataRowVersion.Current;
                SqlUpdateCommand.Parameters["@" + parameterName].SourceColumn = parameterName;

                parameterName = "IDOdbWew";
                SqlUpdateCommand.Parameters.Add(new SqlParameter("@" + parameterName, SqlDbType.Int));
                SqlUpdateCommand.Parameters["@" + parameterName].SourceVersion = DataRowVersion.Current;
                SqlUpdateCommand.Parameters["@" + parameterName].SourceColumn = parameterName;

                parameterName = "Nazwa";
                SqlUpdateCommand.Parameters.Add(new SqlParameter("@" + parameterName, SqlDbType.NVarChar));
                SqlUpdateCommand.Parameters["@" + parameterName].SourceVersion = DataRowVersion.Current;
                SqlUpdateCommand.Parameters["@" + parameterName].SourceColumn = parameterName;

                parameterName = "NrProcesu";
                SqlUpdateCommand.Parameters.Add(new SqlParameter("@" + parameterName, SqlDbType.SmallInt));
                SqlUpdateCommand.Parameters["@" + parameterName].SourceVersion = DataRowVersion.Current;
                SqlUpdateCommand.Parameters["@" + parameterName].SourceColumn = parameterName;

                parameterName = "Aktualizacja";
                SqlUpdateCommand.Parameters.Add(new SqlParameter("@" + parameterName, SqlDbType.DateTime));
                SqlUpdateCommand.Parameters["@" + parameterName].SourceVersion = DataRowVersion.Current;
                SqlUpdateCommand.Parameters["@" + parameterName].SourceColumn = parameterName;

                parameterName = "Uzytkownik";
                SqlUpdateCommand.Parameters.Add(new SqlParameter("@" + parameterName, SqlDbType.NVarChar));
                SqlUpdateCommand.Parameters["@" + parameterName].SourceVersion = DataRowVersion.Current;
                SqlUpdateCommand.Parameters["@" + parameterName].SourceColumn = parameterName;

                da.InsertCommand = SqlInsertCommand;
                da.UpdateCommand = SqlUpdateCommand;
                // Fill runs after both commands are set; if anything above throws, IsOpen stays
                // false and no bindings are made.
                da.Fill(dt);
                IsOpen = true;
            }
            catch (Exception exc)
            {
                MessageBox.Show(exc.Message);
                Close();
            }

            // Bindings are attached only after a successful load; if it failed, the form closes.
            if (IsOpen)
            {
                bs.DataSource = dt;

                // OnPropertyChanged writes to the row as soon as the user changes a control, so
                // NewNumber and the validators read current values.
                cbIDOdbWew.DataBindings.Add("SelectedValue", bs, "IDOdbWew", true, DataSourceUpdateMode.OnPropertyChanged);
                tbNazwa.DataBindings.Add("Text", bs, "Nazwa", true, DataSourceUpdateMode.OnPropertyChanged);
                tbNazwa.MaxLength = dt.Columns["Nazwa"].MaxLength;
                tbNrProcesu.DataBindings.Add("Text", bs, "NrProcesu", true, DataSourceUpdateMode.OnPropertyChanged);
                // Fixed at six characters rather than taken from the schema, since NrProcesu is
                // numeric.
                tbNrProcesu.MaxLength = 6;

                // The audit fields only display values; their text boxes are disabled.
                tbAktualizacja.DataBindings.Add("Text", bs, "Aktualizacja");
                tbUzytkownik.DataBindings.Add("Text", bs, "Uzytkownik");

                if (_ID == -1)
                {
                    // AddNew makes a fresh row current; defaults written straight into drv need
                    // ResetCurrentItem so the bound controls show them.
                    bs.AddNew();
                    drv = (bs.Current as DataRowView);
                    drv["Uzytkownik"] = lanroVio.CommonInfo.LoginName;
                    drv["Aktualizacja"] = DateTime.Now;
                    bs.ResetCurrentItem();
                }
                else
                {
                    drv = bs.Current as DataRowView;
                    // Puts the loaded row into edit mode; EndEdit in SaveData closes it.
                    drv.BeginEdit();
                }
            }
        }

        /// <summary>
        /// Returns the highest NrProcesu in the selected department plus one, or 1 if it has none;
        /// for numbers 1, 2 and 5 it returns 6. With no selection it queries department -1.
        /// </summary>
        private int NewNumber()
        {
            int ZNUMERDO = cbIDOdbWew.SelectedItem == null ? -1 : (int)cbIDOdbWew.SelectedValue;
			return Convert.ToInt32(lanroVio.CommonInfo.ReturnSingleValueFromSQL($@"SELECT ISNULL(MAX(NrProcesu),0)+1 AS ID FROM tslProcesyProd WHERE IDOdbWew={ZNUMERDO}"));
        }

        /// <summary>
        /// On OK the list is reloaded first so the new department exists as an item before the
        /// row's IDOdbWew points at it.
        /// </summary>
        private void DodajDzial()
        {
            using F_Wydzial_Add F = new F_Wydzial_Add(-1);
            if (F.ShowDialog() == DialogResult.OK)
            {
                OpenDzialy();
                drv["IDOdbWew"] = F.CurrID;
                bs.ResetCurrentItem();
            }
        }

        #region コントロール系のイベント

        #region フォーム系のイベント
        private void F_PP_ProcesyProd_Add_Load(object sender, EventArgs e)
        {
            // Departments are loaded before the row is bound so the SelectedValue binding finds a
            // matching item.
            OpenDzialy();
            OpenData();
        }
        #endregion

        #region ボタン系のイベント
        private void btnSave_Click(object sender, EventArgs e)
        {
            SaveData();
        }

        private void btnExit_Click(object sender, EventArgs e)
        {
            Close();
        }
        #endregion

        #region ホットキー系
        private void F_PP_ProcesyProd_Add_KeyDown(object sender, KeyEventArgs e)
        {
            // Keys missing from the accelerator table stay unhandled and pass on; KeyPreview lets
            // the form see them first.
            e.Handled = false;
            lanroVio.AcceleratorKey accel = new lanroVio.AcceleratorKey(e.KeyData);
            if (lanroVio.Parametry.accelHash.ContainsKey(accel))
            {
                // Only Exit and Save act here, but any key found in the table is marked handled.
                switch ((lanroVio.Accelerators)lanroVio.Parametry.accelHash[e.KeyData])
                {
                    case lanroVio.Accelerators.Exit://F2 Wyjscie
                        Close();
                        break;
                    case lanroVio.Accelerators.Save://F10 Akceptacja
                        SaveData();
                        break;
                }
                e.Handled = true;
            }
        }
        #endregion

        #region 表示系のイベント
        private void btnFindNew_Click(object sender, EventArgs e)
        {
            // Overwrites any number already typed; ResetCurrentItem pushes it to the text box.
            drv["NrProcesu"] = NewNumber();
            bs.ResetCurrentItem();
        }

        private void cbIDOdbWew_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Reacts only while the combo box has focus and after drv is set, so loading and
            // binding do not replace the stored number of an edited record.
            if (cbIDOdbWew.Focused && drv != null)
            {
                drv["NrProcesu"] = NewNumber();
                // Refreshes only the number box from the row instead of every bound control.
                tbNrProcesu.DataBindings[0].ReadValue();
            }
        }

        private void btnAddOdbWew_Click(object sender, EventArgs e)
        {
            DodajDzial();
        }
        #endregion

        #region 検証系のイベント
        private void cbIDOdbWew_Validating(object sender, CancelEventArgs e)
        {
            // With no department selected, focus cannot leave the combo box and saving is refused.
            e.Cancel = cbIDOdbWew.SelectedItem == null;
            if (e.Cancel)
            {
                errorProv.SetError(cbIDOdbWew, "Dział musi być wybrany");
            }
        }

        private void cbIDOdbWew_Validated(object sender, EventArgs e)
        {
            errorProv.SetError(cbIDOdbWew, String.Empty);
        }

        private void tbNrProcesu_Validating(object sender, CancelEventArgs e)
        {
            // A number that TextAsInt reads as 0 counts as not entered, and the duplicate check is
            // skipped.
            e.Cancel = tbNrProcesu.TextAsInt() == 0;
            if (e.Cancel)
            {
                errorProv.SetError(tbNrProcesu, "Numer procesu musi być wpisany");
                return;
            }
            if (cbIDOdbWew.SelectedItem != null)
            {
				// Counts other records in the same department with this number; the record itself
				// is left out by its ID.
				e.Cancel = Convert.ToInt32(lanroVio.CommonInfo.ReturnSingleValueFromSQL($@"select COUNT(*) from tslProcesyProd WHERE IDOdbWew={Convert.ToInt32(cbIDOdbWew.SelectedValue)} AND NrProcesu={tbNrProcesu.TextAsInt()} AND ID<>{_ID}")) > 0;
                errorProv.SetError(tbNrProcesu, "Numer procesu jest powtórzony w ramach działu");
            }
        }

        private void tbNrProcesu_Validated(object sender, EventArgs e)
        {
            // The error mark is cleared once the field passes validation.
            errorProv.SetError(tbNrProcesu, String.Empty);
        }

        #endregion

        #endregion
    }
}
