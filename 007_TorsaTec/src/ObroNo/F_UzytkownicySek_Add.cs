/*
 * Edits one row of tblRejestrUzytk, or creates one when the form is built with ID -1. A row whose
 * ID_Dzialu is null is a department, and a row that has one is a user belonging to that
 * department. On load, the department list is read first and then the row itself is read through a
 * SqlDataAdapter that has hand-built INSERT and UPDATE commands. The row reaches the controls
 * through a BindingSource. Saving runs the control validators, ends the pending edit, writes the
 * row back through the adapter and closes the form with DialogResult.OK.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;
using lanroVio;
using Microsoft.Data.SqlClient;

namespace ObroNo
{
    public partial class F_UzytkownicySek_Add : Form
    {
        /// <summary>
        /// Holds at most the one row selected by _ID, plus any row added by bs.AddNew for a new
        /// record.
        /// </summary>
        private readonly DataTable dt = new();
        /// <summary>
        /// Points to the bound row once OpenData has run; before that, and whenever OpenData fails,
        /// it stays null.
        /// </summary>
        private DataRowView drv;
        private DataTable dtDzialy = new();
        private SqlDataAdapter da;
        private SqlConnection conn;
        private readonly BindingSource bs = new();
        /// <summary>
        /// The record to edit; -1 means a new record is created in OpenData.
        /// </summary>
        private readonly int _ID;


        public F_UzytkownicySek_Add(int ID)
        {
            InitializeComponent();

            _ID = ID;
            tbSymDok.CharacterCasing = CharacterCasing.Upper;
        }

        /// <summary>
        /// Reads the ID from the bound row. After a save of a new record it holds the identity
        /// value, because the INSERT command ends with a SELECT by SCOPE_IDENTITY and the adapter
        /// writes that returned row back into dt.
        /// </summary>
        public int CurrID => Convert.ToInt32(drv["ID"]);

        private void SaveData()
        {
            // Runs every Validating handler of the enabled child controls, so the name and symbol
            // checks below decide whether anything is written.
            if (ValidateChildren(ValidationConstraints.Enabled))
            {
                if (Validate())
                {
                    // Commits the pending edit from BeginEdit or AddNew into the DataRow; without
                    // it the row would not show as Added or Modified and da.Update would send
                    // nothing.
                    bs.EndEdit();
                    // An added row goes through InsertCommand and a modified row through
                    // UpdateCommand.
                    da.Update(dt);
                    DialogResult = DialogResult.OK;
                    Close();
                }
            }
            else
            {
                MessageBox.Show("Nie wszystkie pola zostały prawidłowo wypełnione", "UWaga", MessageBoxButtons.OK,
                    MessageBoxIcon.Warning);
            }
        }

        private void OpenDictionaries()
        {
            // Lists only department rows (null ID_Dzialu) of the current context, sorted by name,
            // as the choices for the user's department.
            if (CommonInfo.OpenSQLDataTable($@"select ID, Nazwa, SymDok from tblRejestrUzytk WHERE JK={Convert.ToInt16(CommonInfo.CurrentIDContext)} AND ID_Dzialu IS NULL
                                          ORDER BY Nazwa", out dtDzialy))
            {
                cbDzial.DataSource = dtDzialy;
                cbDzial.DisplayMember = "Nazwa";
                cbDzial.ValueMember = "ID";
            }
        }

        private void OpenData()
        {
            var trwa = false;
            try
            {
                conn = CommonInfo.NewConnection(CommonInfo.ConnectionString);
                var selTxt = $"select * from tblRejestrUzytk WHERE ID={_ID}";
                var sel = new SqlCommand(selTxt, conn);
                da = new SqlDataAdapter(sel);
                // AddWithKey also loads the key and column lengths, which the MaxLength settings
                // below read from dt.Columns.
                da.MissingSchemaAction = MissingSchemaAction.AddWithKey;

                // Create a dynamic SqlCommand object to insert new data
                var ins = new SqlCommand("insert into tblRejestrUzytk " +
                                         "(JK, Nazwa, ID_Dzialu, SymDok, Inicjaly, Del, Aktualizacja, Uzytkownik)" +
                                         "values" +
                                         "(@JK, @Nazwa, @ID_Dzialu, @SymDok, @Inicjaly, @Del, @Aktualizacja, @Uzytkownik);" +
                                         "SELECT * FROM tblRejestrUzytk WHERE ID = SCOPE_IDENTITY();",
                    da.SelectCommand.Connection);

                // Create a dynamic SqlCommand object to update one or more rows
                var upd = new SqlCommand("UPDATE tblRejestrUzytk " +
                                         "SET JK=@JK, Nazwa=@Nazwa, ID_Dzialu=@ID_Dzialu, SymDok=@SymDok, Inicjaly=@Inicjaly, Aktualizacja=@Aktualizacja, Uzytkownik=@Uzytkownik " +
                                         "WHERE ID=@ID", da.SelectCommand.Connection);
                var prm1 = "JK";
                ins.Parameters.Add(new SqlParameter("@" + prm1, SqlDbType.SmallInt));
                ins.Parameters["@" + prm1].SourceVersion = DataRowVersion.Current;
                ins.Parameters["@" + prm1].SourceColumn = prm1;

                prm1 = "Nazwa";
                ins.Parameters.Add(new SqlParameter("@" + prm1, SqlDbType.NVarChar));
                ins.Parameters["@" + prm1].SourceVersion = DataRowVersion.Current;
                ins.Parameters["@" + prm1].SourceColumn = prm1;

                prm1 = "ID_Dzialu";
                ins.Parameters.Add(new SqlParameter("@" + prm1, SqlDbType.Int));
                ins.Parameters["@" + prm1].SourceVersion = DataRowVersion.Current;
                ins.Parameters["@" + prm1].SourceColumn = prm1;

                prm1 = "SymDok";
                ins.Parameters.Add(new SqlParameter("@" + prm1, SqlDbType.VarChar));
                ins.Parameters["@" + prm1].SourceVersion = DataRowVersion.Current;
                ins.Parameters["@" + prm1].SourceColumn = prm1;

                prm1 = "Inicjaly";
                ins.Parameters.Add(new SqlParameter("@" + prm1, SqlDbType.VarChar));
                ins.Parameters["@" + prm1].SourceVersion = DataRowVersion.Current;
                ins.Parameters["@" + prm1].SourceColumn = prm1;

                prm1 = "Del";
                ins.Parameters.Add(new SqlParameter("@" + prm1, SqlDbType.Bit));
                ins.Parameters["@" + prm1].SourceVersion = DataRowVersion.Current;
                ins.Parameters["@" + prm1].SourceColumn = prm1;

                prm1 = "Aktualizacja";
                ins.Parameters.Add(new SqlParameter("@" + prm1, SqlDbType.DateTime));
                ins.Parameters["@" + prm1].SourceVersion = DataRowVersion.Current;
                ins.Parameters["@" + prm1].SourceColumn = prm1;

                prm1 = "Uzytkownik";
                ins.Parameters.Add(new SqlParameter("@" + prm1, SqlDbType.NVarChar));
                ins.Parameters["@" + prm1].SourceVersion = DataRowVersion.Current;
                ins.Parameters["@" + prm1].SourceColumn = prm1;

                // The UPDATE command has no Del parameter, so this form never changes the deletion
                // flag of an existing row.
                prm1 = "ID";
                upd.Parameters.Add(new SqlParameter("@" + prm1, SqlDbType.Int));
                upd.Parameters["@" + prm1].SourceVersion = DataRowVersion.Current;
                upd.Parameters["@" + prm1].SourceColumn = prm1;

                prm1 = "JK";
                upd.Parameters.Add(new SqlParameter("@" + prm1, SqlDbType.SmallInt));
                upd.Parameters["@" + prm1].SourceVersion = DataRowVersion.Current;
                upd.Parameters["@" + prm1].SourceColumn = prm1;

                prm1 = "Nazwa";
                upd.Parameters.Add(new SqlParameter("@" + prm1, SqlDbType.NVarChar));
                upd.Parameters["@" + prm1].SourceVersion = DataRowVersion.Current;
                upd.Parameters["@" + prm1].SourceColumn = prm1;

                prm1 = "ID_Dzialu";
                upd.Parameters.Add(new SqlParameter("@" + prm1, SqlDbType.Int));
                upd.Parameters["@" + prm1].SourceVersion = DataRowVersion.Current;
                upd.Parameters["@" + prm1].SourceColumn = prm1;

                prm1 = "SymDok";
                upd.Parameters.Add(new SqlParameter("@" + prm1, SqlDbType.VarChar));
                upd.Parameters["@" + prm1].SourceVersion = DataRowVersion.Current;
                upd.Parameters["@" + prm1].SourceColumn = prm1;

                prm1 = "Inicjaly";
                upd.Parameters.Add(new SqlParameter("@" + prm1, SqlDbType.VarChar));
                upd.Parameters["@" + prm1].SourceVersion = DataRowVersion.Current;
                upd.Parameters["@" + prm1].SourceColumn = prm1;

                prm1 = "Aktualizacja";
                upd.Parameters.Add(new SqlParameter("@" + prm1, SqlDbType.DateTime));
                upd.Parameters["@" + prm1].SourceVersion = DataRowVersion.Current;
                upd.Parameters["@" + prm1].SourceColumn = prm1;

                prm1 = "Uzytkownik";
                upd.Parameters.Add(new SqlParameter("@" + prm1, SqlDbType.NVarChar));
                upd.Parameters["@" + prm1].SourceVersion = DataRowVersion.Current;
                upd.Parameters["@" + prm1].SourceColumn = prm1;

                da.InsertCommand = ins;
                da.UpdateCommand = upd;
                da.Fill(dt);

                trwa = true;
            }
            catch (Exception exc)
            {
                MessageBox.Show(exc.Message);
            }

            // The controls are bound only after a successful fill; otherwise the form shows no
            // data and drv stays null.
            if (trwa)
            {
                bs.DataSource = dt;
                // OnPropertyChanged writes a newly selected department into ID_Dzialu at once, and
                // formatting is on so a null value shows as no selection.
                cbDzial.DataBindings.Add("SelectedValue", bs, "ID_Dzialu", true, DataSourceUpdateMode.OnPropertyChanged);
                tbSymDok.DataBindings.Add("Text", bs, "SymDok");
                tbSymDok.MaxLength = dt.Columns["SymDok"].MaxLength;
                tbInicjaly.DataBindings.Add("Text", bs, "Inicjaly");
                tbInicjaly.MaxLength = dt.Columns["Inicjaly"].MaxLength;
                tbNazwa.DataBindings.Add("Text", bs, "Nazwa");
                tbNazwa.MaxLength = dt.Columns["Nazwa"].MaxLength;
                // New record creation
                if (_ID == -1)
                {
                    // A new row gets the current context, Del 0, the login name and the current
                    // time; ResetCurrentItem then pushes these values out to the bound controls.
                    bs.AddNew();
                    drv = bs.Current as DataRowView;
                    drv["JK"] = Convert.ToInt16(CommonInfo.CurrentIDContext);
                    drv["Del"] = 0;
                    drv["Uzytkownik"] = CommonInfo.LoginName;
                    drv["Aktualizacja"] = DateTime.Now;

                    bs.ResetCurrentItem();
                }
                else
                {
                    drv = bs.Current as DataRowView;
                    drv.BeginEdit();

                    // A department row has no parent department and no initials, so both fields
                    // are locked.
                    if (drv["ID_Dzialu"] == DBNull.Value)
                    {
                        cbDzial.Enabled = false;
                        tbInicjaly.Enabled = false;
                    }
                }
            }
        }

        private void F_Uzytkownicy_Add_Load(object sender, EventArgs e)
        {
            // The dictionaries are opened first so that cbDzial already has its items when
            // OpenData binds SelectedValue to ID_Dzialu.
            OpenDictionaries();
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

        private void F_Uzytkownicy_Add_KeyDown(object sender, KeyEventArgs e)
        {
            // KeyPreview on the form routes keys here before the focused control. Only keys found
            // in Parametry.accelHash are marked handled.
            e.Handled = false;

            var acceleratorKey = new AcceleratorKey(e.KeyData);
            if (Parametry.accelHash.ContainsKey(acceleratorKey))
            {
                var a = (Accelerators)Parametry.accelHash[e.KeyData];
                switch (a)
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

        private void tbSymDok_Validating(object sender, CancelEventArgs e)
        {
            e.Cancel = false;
            // The symbol is required only when no department is selected, i.e. for a department
            // row. An empty symbol with a chosen department passes, and an empty symbol with no
            // department fails.
            if (tbSymDok.Text.Trim().Length < 1 && cbDzial.SelectedIndex == -1)
            {
                errorProv.SetError(tbSymDok, "Symbol nie może być krótszy niż 1 znak dla działu!!");
                e.Cancel = true;
            }
        }

        private void tbSymDok_Validated(object sender, EventArgs e)
        {
            errorProv.SetError(tbSymDok, "");
        }

        private void cbDzial_SelectionChangeCommitted(object sender, EventArgs e)
        {
            // Writes the chosen department ID into the row immediately and copies that
            // department's SymDok into the user's row. For example, picking a department whose
            // SymDok is "AB" puts "AB" into the symbol box after ResetCurrentItem.
            if (cbDzial.SelectedItem != null)
            {
                cbDzial.DataBindings[0].WriteValue();
                drv["SymDok"] = ((DataRowView)cbDzial.SelectedItem)["SymDok"];
                bs.ResetCurrentItem();
            }
        }

        private void tbNazwa_Validating(object sender, CancelEventArgs e)
        {
            // An empty name stops validation here, before the database is queried.
            e.Cancel = tbNazwa.TextLength == 0;
            if (e.Cancel)
            {
                errorProv.SetError(tbNazwa, @"Nazwa użytkownika jest wymagana");
                return;
            }

            // Looks for the same name in the same context on any other row. Quotes are doubled
            // inside the literal. With _ID -1 the ID filter excludes no stored row.
            var dt = CommonInfo.OpenSQLDataTable(
                $@"select Nazwa, Del from tblRejestrUzytk where JK={Convert.ToInt16(CommonInfo.CurrentIDContext)} AND Nazwa='{tbNazwa.Text.Replace("'", "''")}' and ID<>{_ID}");

            // A clash is reported even when the matching row is only marked deleted; the message
            // then says so.
            e.Cancel = dt.Rows.Count > 0;
            if (e.Cancel)
            {
                errorProv.SetError(tbNazwa, @"Istnieje już taka nazwa" +
                                            (Convert.ToBoolean(dt.Rows[0]["Del"])
                                                ? " ale ma status SKASOWANE"
                                                : string.Empty));
            }
        }

        private void tbNazwa_Validated(object sender, EventArgs e)
        {
            errorProv.SetError(tbNazwa, string.Empty);
        }
        
    }
}
