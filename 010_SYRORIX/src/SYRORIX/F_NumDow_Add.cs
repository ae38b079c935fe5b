/*
 * Adds or edits one fksNumeracjaDow row for the unit _JK and period _OkrSpr. The constructor
 * stores the row UID, unit and period; Load fills the type combo from fksTypyDow, and Shown then
 * calls OpenData, which builds an adapter with explicit insert and update commands, fills dt and
 * binds the controls through bs. An empty UID starts a new row under a fresh Guid; any other UID
 * edits the loaded row with the type locked. Saving, by button or accelerator, validates the
 * controls, commits the bound edit into dt and writes it through the adapter, closing with OK on
 * success.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;
using Microsoft.Data.SqlClient;
using gnCommonControls;
using lanroVio;

namespace SYRORIX
{
    public partial class F_NumDow_Add : Form
    {
        /// <summary>
        /// bs sits between dt and every bound control, so edits reach dt only through it and are
        /// committed by bs.EndEdit in SaveData.
        /// </summary>
        readonly BindingSource bs = new BindingSource();
        readonly DataTable dt = new DataTable();
        DataTable dtTyp = new DataTable();

        /// <summary>
        /// drv is assigned only in OpenData, so CurrUID can be read only after the form has been
        /// shown.
        /// </summary>
        private DataRowView drv;
        private SqlDataAdapter da;

        Guid _UID;
        readonly string _OkrSpr;
        readonly short _JK;

        public F_NumDow_Add(Guid UIDPoz, short JK, string OkrSpr)
        {
            InitializeComponent();

            _UID = UIDPoz;
            _JK = JK;
            _OkrSpr = OkrSpr;
        }

        public Guid CurrUID
        {
            get { return (Guid)drv["UID"]; }
        }

        /// <summary>
        /// ValidateChildren runs the Validating handlers of every enabled control (tbNumer, and
        /// cbTyp when adding), and Validate then checks the focused control. EndEdit must come
        /// before Update so the pending edit is in dt. The adapter then runs InsertCommand for an
        /// Added row and UpdateCommand for a Modified one. A SqlException is reported by
        /// CommonInfo.SQLErrorHandlerMsg and the dialog stays open for another try.
        /// </summary>
        void SaveData()
        {
            if (ValidateChildren(ValidationConstraints.Enabled))
            {
                if (Validate())
                {
                    try
                    {
                        bs.EndEdit();
                        da.Update(dt);
                        DialogResult = DialogResult.OK;
                        Close();
                    }
                    catch (SqlException ex)
                    {
                        CommonInfo.SQLErrorHandlerMsg(ex);
                    }
                }
            }
            else
            {
                MessageBox.Show("Nie wszystkie pola zostały prawidłowo wypełnione", "Uwaga",
                    MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }
        /// <summary>
        /// Any exception while reading or building the adapter is shown as a message and skips the
        /// binding block, leaving the controls unbound.
        /// </summary>
        void OpenData()
        {
            bool DataOK = false;

            try
            {
                LOkr.Text = _OkrSpr;

                // If _JK has no row, LJedn keeps its designer text.
                DataTable dt0 = CommonInfo.OpenSQLDataTable(string.Format("SELECT Nazwa FROM fksJednKalk  WHERE JK={0}" ,_JK), false);
                if (dt0.Rows.Count != 0)
                    LJedn.Text = Convert.ToString(_JK) + " - " + (string)dt0.Rows[0]["Nazwa"];

                SqlCommand cmd = new SqlCommand(string.Format("select * from fksNumeracjaDow  WHERE UID='{0}'", _UID), CommonInfo.Conn);
                da = new SqlDataAdapter(cmd);
                // AddWithKey copies the table's key into dt's schema during Fill.
                da.MissingSchemaAction = MissingSchemaAction.AddWithKey;

                SqlCommand cmd1 = new SqlCommand(@"insert into fksNumeracjaDow 
                                                        (UID, JK, OkrSpr, Typ, Numer, Aktualizacja, Uzytkownik)
                                                        VALUES
                                                        (@UID, @JK ,@OkrSpr, @Typ, @Numer, @Aktualizacja, @Uzytkownik)", da.SelectCommand.Connection);

                // The update writes only Numer, Aktualizacja and Uzytkownik. Typ, JK and OkrSpr
                // keep their inserted values, which matches cbTyp being disabled when editing.
                SqlCommand cmd2 = new SqlCommand(@"UPDATE fksNumeracjaDow 
                                                        SET Numer=@Numer,Aktualizacja=@Aktualizacja, Uzytkownik=@Uzytkownik
                                                        WHERE UID=@UID", da.SelectCommand.Connection);
                // Each parameter is tied by SourceColumn to the dt column of the same name and
                // reads its Current version, so the values the user entered are what get sent.
                String sourceColumn;
                sourceColumn = "UID";
                cmd1.Parameters.Add(new SqlParameter("@" + sourceColumn, System.Data.SqlDbType.UniqueIdentifier));
                cmd1.Parameters["@" + sourceColumn].SourceVersion = System.Data.DataRowVersion.Current;
                cmd1.Parameters["@" + sourceColumn].SourceColumn = sourceColumn;

                sourceColumn = "JK";
                cmd1.Parameters.Add(new SqlParameter("@" + sourceColumn, System.Data.SqlDbType.SmallInt));
                cmd1.Parameters["@" + sourceColumn].SourceVersion = System.Data.DataRowVersion.Current;
                cmd1.Parameters["@" + sourceColumn].SourceColumn = sourceColumn;

                sourceColumn = "OkrSpr";
                cmd1.Parameters.Add(new SqlParameter("@" + sourceColumn, System.Data.SqlDbType.NVarChar));
                cmd1.Parameters["@" + sourceColumn].SourceVersion = System.Data.DataRowVersion.Current;
                cmd1.Parameters["@" + sourceColumn].SourceColumn = sourceColumn;

                sourceColumn = "Typ";
                cmd1.Parameters.Add(new SqlParameter("@" + sourceColumn, System.Data.SqlDbType.NVarChar));
                cmd1.Parameters["@" + sourceColumn].SourceVersion = System.Data.DataRowVersion.Current;
                cmd1.Parameters["@" + sourceColumn].SourceColumn = sourceColumn;

                sourceColumn = "Numer";
                cmd1.Parameters.Add(new SqlParameter("@" + sourceColumn, System.Data.SqlDbType.Int));
                cmd1.Parameters["@" + sourceColumn].SourceVersion = System.Data.DataRowVersion.Current;
                cmd1.Parameters["@" + sourceColumn].SourceColumn = sourceColumn;

                sourceColumn = "Aktualizacja";
                cmd1.Parameters.Add(new SqlParameter("@" + sourceColumn, System.Data.SqlDbType.DateTime));
                cmd1.Parameters["@" + sourceColumn].SourceVersion = System.Data.DataRowVersion.Current;
                cmd1.Parameters["@" + sourceColumn].SourceColumn = sourceColumn;

                sourceColumn = "Uzytkownik";
                cmd1.Parameters.Add(new SqlParameter("@" + sourceColumn, System.Data.SqlDbType.NVarChar));
                cmd1.Parameters["@" + sourceColumn].SourceVersion = System.Data.DataRowVersion.Current;
                cmd1.Parameters["@" + sourceColumn].SourceColumn = sourceColumn;


                sourceColumn = "UID";
                cmd2.Parameters.Add(new SqlParameter("@" + sourceColumn, System.Data.SqlDbType.UniqueIdentifier));
                cmd2.Parameters["@" + sourceColumn].SourceVersion = System.Data.DataRowVersion.Current;
                cmd2.Parameters["@" + sourceColumn].SourceColumn = sourceColumn;

                sourceColumn = "Numer";
                cmd2.Parameters.Add(new SqlParameter("@" + sourceColumn, System.Data.SqlDbType.Int));
                cmd2.Parameters["@" + sourceColumn].SourceVersion = System.Data.DataRowVersion.Current;
                cmd2.Parameters["@" + sourceColumn].SourceColumn = sourceColumn;

                sourceColumn = "Aktualizacja";
                cmd2.Parameters.Add(new SqlParameter("@" + sourceColumn, System.Data.SqlDbType.DateTime));
                cmd2.Parameters["@" + sourceColumn].SourceVersion = System.Data.DataRowVersion.Current;
                cmd2.Parameters["@" + sourceColumn].SourceColumn = sourceColumn;

                sourceColumn = "Uzytkownik";
                cmd2.Parameters.Add(new SqlParameter("@" + sourceColumn, System.Data.SqlDbType.NVarChar));
                cmd2.Parameters["@" + sourceColumn].SourceVersion = System.Data.DataRowVersion.Current;
                cmd2.Parameters["@" + sourceColumn].SourceColumn = sourceColumn;


                da.InsertCommand = cmd1;
                da.UpdateCommand = cmd2;
                da.Fill(dt);
                DataOK = true;
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }

            if (DataOK)
            {
                bs.DataSource = dt;
                // The SelectedValue binding relies on the combo's DataSource and ValueMember, set
                // in Load, which runs before Shown. OnPropertyChanged pushes a new selection into
                // the row at once, so cbTyp_Validating sees the chosen type.
                cbTyp.DataBindings.Add("SelectedValue", bs, "Typ", true, DataSourceUpdateMode.OnPropertyChanged);
                tbNumer.DataBindings.Add("Text", bs, "Numer",true, DataSourceUpdateMode.OnPropertyChanged);
                // User and timestamp are only displayed; both text boxes are disabled in the
                // designer.
                tbUzytkownik.DataBindings.Add("Text", bs, "Uzytkownik");
                tbAktualizacja.DataBindings.Add("Text", bs, "Aktualizacja");

                // Guid.Empty marks a new entry. The key, unit, period, login and current time are
                // filled here, and Typ and Numer are left for the user.
                if (_UID == Guid.Empty)
                {
                    _UID = System.Guid.NewGuid();
                    bs.AddNew();
                    drv = bs.Current as DataRowView;
                    drv["UID"] = _UID;
                    drv["JK"] = _JK;
                    drv["OkrSpr"] = _OkrSpr;
                    drv["Uzytkownik"] = CommonInfo.LoginName;
                    drv["Aktualizacja"] = DateTime.Now;
                    // Values set directly on drv are not pushed to the controls by themselves, so
                    // ResetCurrentItem refreshes the bound controls.
                    bs.ResetCurrentItem();
                }
                else
                {
                    // Disabling cbTyp also makes cbTyp_Validating skip its checks. BeginEdit opens
                    // the edit that bs.EndEdit in SaveData commits.
                    cbTyp.Enabled = false;
                    drv = bs.Current as DataRowView;
                    drv.BeginEdit();
                }

            }
        }
        private void F_NumDow_Add_Load(object sender, EventArgs e)
        {
            // Napis is the display text, and IsNull stops a NULL part from making the whole
            // concatenation NULL; for example, Typ 'A' with a NULL Nazwa gives 'A - '.
            dtTyp = lanroVio.CommonInfo.OpenSQLDataTable("select Napis=IsNull(Typ,'')+' - '+IsNull(Nazwa,''), * from fksTypyDow ORDER BY Typ", false);
            cbTyp.DisplayMember = "Napis";
            cbTyp.ValueMember = "Typ";
            cbTyp.DataSource = dtTyp;
        }


        private void F_NumDow_Add_Shown(object sender, EventArgs e)
        {
            OpenData();
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            SaveData();
        }

        private void btnExit_Click(object sender, EventArgs e)
        {
            Close();
        }

        /// <summary>
        /// KeyPreview lets the form see keys before the focused control. Any key found in
        /// Parametry.accelHash is marked handled, even when its action is neither Exit nor Save.
        /// </summary>
        private void F_NumDow_Add_KeyDown(object sender, KeyEventArgs e)
        {
            e.Handled = false;

            AcceleratorKey ack = new AcceleratorKey(e.KeyData);
            if (Parametry.accelHash.ContainsKey(ack))
            {
                Accelerators ac = (Accelerators)Parametry.accelHash[e.KeyData];
                switch (ac)
                {
                    case Accelerators.Exit:
                        Close();
                        break;

                    case Accelerators.Save:
                        SaveData();
                        break;
                }
                e.Handled = true;
            }
        }

        /// <summary>
        /// Empty text passes, and any text Convert.ToInt32 rejects cancels validation; for example,
        /// '12' passes while '12a' or a value beyond the Int32 range fails and sets the error mark.
        /// </summary>
        private void tbNumer_Validating(object sender, CancelEventArgs e)
        {
            if (tbNumer.TextLength > 0)
            {
                try
                {
                    Convert.ToInt32(tbNumer.Text);
                }
                catch
                {
                    e.Cancel = true;
                }
            }
            if (e.Cancel)
            {
                errorProv.SetError(tbNumer, "Numer nie jest poprawny");
            }
        }

        /// <summary>
        /// Clears the mark left by a failed check once the value validates.
        /// </summary>
        private void tbNumer_Validated(object sender, EventArgs e)
        {
            errorProv.SetError(tbNumer, string.Empty);
        }

        private void cbTyp_Validated(object sender, EventArgs e)
        {
            errorProv.SetError(cbTyp, string.Empty);
        }

        /// <summary>
        /// Runs only while adding. It rejects an empty selection and any type that already has a
        /// row for the same _JK and _OkrSpr, so each unit, period and type combination can occur
        /// only once. Single quotes are doubled so the values stay inside their SQL literals.
        /// </summary>
        private void cbTyp_Validating(object sender, CancelEventArgs e)
        {
            if (cbTyp.Enabled)
            {
                if (cbTyp.Text.Length == 0)
                {
                    e.Cancel = true;
                    errorProv.SetError(cbTyp, "Typ dowodu księgowego musi byc podany !!!");
                    return;
                }
                if (Convert.ToInt32(CommonInfo.ReturnSingleValueFromSQL(string.Format("select jest=count(*) from fksNumeracjaDow WHERE (JK={0}) AND (OkrSpr='{1}') AND (Typ='{2}')", _JK, (_OkrSpr ?? string.Empty).Replace("'", "''"), Convert.ToString(cbTyp.SelectedValue).Replace("'", "''")))) > 0)
                {
                    e.Cancel = true;
                    errorProv.SetError(cbTyp, "Taki typ dowodu jest już danym okresie - nie można dodać ponownie !!!");
                    return;
                }
            }
        }
    }
}
