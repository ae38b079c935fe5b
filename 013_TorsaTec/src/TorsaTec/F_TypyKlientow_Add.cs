/*
 * Adds or edits one client type row in the tslTypyKlientow table. On Load, OpenData builds an
 * adapter with a keyed select and hand-written insert and update commands, fills a DataTable and
 * binds the two text boxes to it through a BindingSource. An empty key passed to the constructor
 * starts a new row stamped with the login name and current time; otherwise the loaded row is put
 * into edit mode with the key box disabled. Saving, from the button or a save accelerator,
 * validates the enabled fields, commits the binding and writes the table back before closing with
 * DialogResult.OK. CurrTypKlienta gives the caller the key of that row.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using lanroVio;
using Microsoft.Data.SqlClient;

namespace TorsaTec
{
    public partial class F_TypyKlientow_Add : Form
    {
        /// <summary>
        /// Row being added or edited; it is assigned only inside OpenData, so CurrTypKlienta can be
        /// read only after OpenData has succeeded.
        /// </summary>
        private DataRowView drv;
        /// <summary>
        /// Key passed by the caller; an empty string selects add mode in OpenData and enables the
        /// duplicate check in tbTypKlienta_Validating.
        /// </summary>
        private readonly string _typKlienta;
        private SqlDataAdapter da;
        private SqlConnection conn;
        /// <summary>
        /// Holds the rows matching the key; its schema, with primary key and column lengths, comes
        /// from the AddWithKey fill.
        /// </summary>
        private readonly DataTable tslTypyKlientow = new DataTable();
        private readonly BindingSource bs = new BindingSource();

        public F_TypyKlientow_Add(string typKlienta)
        {
            InitializeComponent();
            _typKlienta = typKlienta;
            // Keys are typed and saved in upper case, so "vip" is stored as "VIP".
            tbTypKlienta.CharacterCasing = CharacterCasing.Upper;
        }

        public string CurrTypKlienta => Convert.ToString(drv["Typ_Klienta"]);

        private void SaveData()
        {
            // With ValidationConstraints.Enabled, disabled controls are skipped, so in edit mode
            // only the name is checked.
            if (ValidateChildren(ValidationConstraints.Enabled))
            {
                if (Validate())
                {
                    try
                    {
                        // Pushes pending text-box values into the DataRow; without it the adapter
                        // would not see the last edit as a change.
                        bs.EndEdit();
                        // The adapter runs InsertCommand for a row added by AddNew and
                        // UpdateCommand for a modified row.
                        da.Update(tslTypyKlientow);
                        Close();
                        DialogResult = DialogResult.OK;
                    }
                    catch (Exception ex)
                    {
                        // On failure the form stays open with the row still changed, so the user
                        // can correct it and save again.
                        MessageBox.Show(ex.Message, "Błąd");
                    }
                }
            }
            else
            {
                MessageBox.Show("Nie wszystkie pola zostały prawidłowo wypełnione", "Uwaga", MessageBoxButtons.OK,
                    MessageBoxIcon.Warning);
            }
        }

        private void OpenData()
        {
            var execute = false;
            try
            {
                conn = CommonInfo.NewConnection(CommonInfo.ConnectionString);
                var sqlComm = new SqlCommand(
                    "select * from tslTypyKlientow where Typ_Klienta=@Typ_Klienta",
                    conn);
                // A null key is sent as an empty string, so the query still runs and matches
                // nothing useful.
                sqlComm.Parameters.Add(new SqlParameter("@Typ_Klienta", SqlDbType.NVarChar) {Value = _typKlienta ?? string.Empty});

                da = new SqlDataAdapter(sqlComm) {MissingSchemaAction = MissingSchemaAction.AddWithKey};

                //-----------------------------------------------------------------
                // Definicja komendy insert SQl
                //-----------------------------------------------------------------
                SqlCommand insertCmd = new SqlCommand(
                    @"insert into tslTypyKlientow 
                        (Typ_Klienta, Nazwa, Aktualizacja, Uzytkownik)
                        values
                        (@Typ_Klienta, @Nazwa, @Aktualizacja, @Uzytkownik)",
                    da.SelectCommand.Connection);
                //-----------------------------------------------------------------
                // Definicja komendy update SQL
                //-----------------------------------------------------------------
                var updateCmd = new SqlCommand(
                    @"update tslTypyKlientow SET
                        Typ_Klienta=@Typ_Klienta, Nazwa=@Nazwa, Aktualizacja=@Aktualizacja, Uzytkownik=@Uzytkownik
                        WHERE Typ_Klienta=@Typ_KlientaOryg"
                    , da.SelectCommand.Connection);
                //-----------------------------------------------------------------
                // Definicja parametrów zapisu (insert + update) 
                //-----------------------------------------------------------------
                var par = "Typ_Klienta";
                // Each insert parameter takes the current value of the DataRow column named in
                // SourceColumn.
                insertCmd.Parameters.Add(new SqlParameter("@" + par, SqlDbType.NVarChar));
                insertCmd.Parameters["@" + par].SourceVersion = DataRowVersion.Current;
                insertCmd.Parameters["@" + par].SourceColumn = par;
                par = "Nazwa";
                insertCmd.Parameters.Add(new SqlParameter("@" + par, SqlDbType.NVarChar));
                insertCmd.Parameters["@" + par].SourceVersion = DataRowVersion.Current;
                insertCmd.Parameters["@" + par].SourceColumn = par;
                par = "Aktualizacja";
                insertCmd.Parameters.Add(new SqlParameter("@" + par, SqlDbType.DateTime));
                insertCmd.Parameters["@" + par].SourceVersion = DataRowVersion.Current;
                insertCmd.Parameters["@" + par].SourceColumn = par;
                par = "Uzytkownik";
                insertCmd.Parameters.Add(new SqlParameter("@" + par, SqlDbType.NVarChar));
                insertCmd.Parameters["@" + par].SourceVersion = DataRowVersion.Current;
                insertCmd.Parameters["@" + par].SourceColumn = par;
                //-----------------------------------------------------------------
                // Parametry zapytania update
                //-----------------------------------------------------------------
                par = "Typ_KlientaOryg";
                updateCmd.Parameters.Add(new SqlParameter("@" + par, SqlDbType.NVarChar));
                // Uses the original key value so the WHERE clause finds the stored row even if the
                // current key differs.
                updateCmd.Parameters["@" + par].SourceVersion = DataRowVersion.Original;
                updateCmd.Parameters["@" + par].SourceColumn = "Typ_Klienta";
                par = "Typ_Klienta";
                updateCmd.Parameters.Add(new SqlParameter("@" + par, SqlDbType.NVarChar));
                updateCmd.Parameters["@" + par].SourceVersion = DataRowVersion.Current;
                updateCmd.Parameters["@" + par].SourceColumn = par;
                par = "Nazwa";
                updateCmd.Parameters.Add(new SqlParameter("@" + par, SqlDbType.NVarChar));
                updateCmd.Parameters["@" + par].SourceVersion = DataRowVersion.Current;
                updateCmd.Parameters["@" + par].SourceColumn = par;
                par = "Aktualizacja";
                updateCmd.Parameters.Add(new SqlParameter("@" + par, SqlDbType.DateTime));
                updateCmd.Parameters["@" + par].SourceVersion = DataRowVersion.Current;
                updateCmd.Parameters["@" + par].SourceColumn = par;
                par = "Uzytkownik";
                updateCmd.Parameters.Add(new SqlParameter("@" + par, SqlDbType.NVarChar));
                updateCmd.Parameters["@" + par].SourceVersion = DataRowVersion.Current;
                updateCmd.Parameters["@" + par].SourceColumn = par;
                da.InsertCommand = insertCmd;
                da.UpdateCommand = updateCmd;
                // Fill runs only the select command; the insert and update commands are used later
                // by Update.
                da.Fill(tslTypyKlientow);

                // The flag keeps binding and row setup from running when the load failed, leaving
                // an unbound form.
                execute = true;
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }

            if (execute)
            {
                bs.DataSource = tslTypyKlientow;

                tbTypKlienta.DataBindings.Add("Text", bs, "Typ_Klienta");
                tbNazwa.DataBindings.Add("Text", bs, "Nazwa");

                // Limits typing to the database column lengths read with the schema.
                tbTypKlienta.MaxLength = tslTypyKlientow.Columns["Typ_Klienta"].MaxLength;
                tbNazwa.MaxLength = tslTypyKlientow.Columns["Nazwa"].MaxLength;

                if (_typKlienta.Length == 0)
                {
                    // AddNew appends an empty row to the table and makes it current; the audit
                    // columns are set here because no text box binds them.
                    bs.AddNew();
                    drv = bs.Current as DataRowView;
                    drv["Uzytkownik"] = CommonInfo.LoginName;
                    drv["Aktualizacja"] = DateTime.Now;

                    tbTypKlienta.Enabled = true;

                    // Refreshes the bound text boxes so they show the newly added row.
                    bs.ResetCurrentItem();
                }
                else
                {
                    // In edit mode the current item is the row the select returned for the key.
                    drv = bs.Current as DataRowView;
                    tbTypKlienta.Enabled = false;
                    // Keeps the row's changes proposed until bs.EndEdit in SaveData commits them.
                    drv.BeginEdit();
                }
            }
        }

        private void F_TypyKlientow_Add_Load(object sender, EventArgs e)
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

        private void F_TypyKlientow_Add_KeyDown(object sender, KeyEventArgs e)
        {
            // Handled becomes true only for registered accelerators, so other keys still reach the
            // focused control; the designer sets KeyPreview so the form sees keys first.
            e.Handled = false;
            var ak = new AcceleratorKey(e.KeyData);
            if (Parametry.accelHash.ContainsKey(ak))
            {
                switch ((Accelerators) Parametry.accelHash[e.KeyData])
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

        private void F_TypyKlientow_Add_Shown(object sender, EventArgs e)
        {
            // The key box is disabled in edit mode, so CanFocus is false there and focus falls to
            // the name box.
            if (tbTypKlienta.CanFocus)
                tbTypKlienta.Focus();
            else
                tbNazwa.Focus();
        }

        private void tbNazwa_Validating(object sender, CancelEventArgs e)
        {
            e.Cancel = false;
            // Surrounding spaces are not counted: "  ab " trims to "ab", length 2, and is
            // rejected.
            if (tbNazwa.Text.Trim().Length < 3)
            {
                errorProv.SetError(tbNazwa, "Nazwa nie może być krótsza niż 3 znaki!!");
                // Cancelling keeps focus-change validation failing and makes ValidateChildren in
                // SaveData return false.
                e.Cancel = true;
            }
        }

        private void tbNazwa_Validated(object sender, EventArgs e)
        {
            // Clears the error icon once the name passes validation.
            errorProv.SetError(tbNazwa, "");
        }

        private void tbTypKlienta_Validating(object sender, CancelEventArgs e)
        {
            e.Cancel = false;
            // A blank or all-space key is rejected before any database lookup.
            if (tbTypKlienta.Text.Trim().Length < 1)
            {
                errorProv.SetError(tbTypKlienta, "Typ klienta musi mieć co najmniej 1 znak!!");
                e.Cancel = true;
                return;
            }

            var value = CommonInfo.ReturnSingleValueFromSQL(
                $"SELECT COUNT(Typ_Klienta) FROM tslTypyKlientow WHERE Typ_Klienta='{tbTypKlienta.Text.Replace("'", "''")}'");
            // Duplicates are rejected only when adding; in edit mode the row's own key would
            // always count as one.
            if (Convert.ToInt32(value) > 0 && _typKlienta == string.Empty)
            {
                e.Cancel = true;
                errorProv.SetError(tbTypKlienta, "Taki typ klienta już istnieje");
            }
        }

        private void tbTypKlienta_Validated(object sender, EventArgs e)
        {
            // Clears the error icon once the key passes validation.
            errorProv.SetError(tbTypKlienta, "");
        }
    }
}
