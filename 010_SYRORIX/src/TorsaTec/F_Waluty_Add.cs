/*
 * Loads one row of the tslWaluta table by its ID, or starts a new row when no ID is given, and
 * binds it to the symbol, name and download fields through a BindingSource. OpenData must run
 * first: it builds the data adapter with hand-written insert and update commands and sets drv,
 * which SaveData and CurrID then use. Saving runs the field validators, stamps the current login
 * and time, and writes the row back through the same adapter. The symbol validator queries the
 * database so that a symbol already used by another row is rejected.
 */
namespace TorsaTec {
    using System;
    using System.Windows.Forms;
    using Microsoft.Data.SqlClient;
    using System.Data;
    using lanroVio;

    public partial class F_Waluty_Add : Form {
        readonly DataTable dt = new DataTable();
        readonly BindingSource bs = new BindingSource();
        /// <summary>
        /// Row being edited. It is set only after a successful load, so it stays null if OpenData
        /// failed.
        /// </summary>
        private DataRowView drv;
        private readonly string _IDWaluty;
        SqlDataAdapter da;

        public F_Waluty_Add(string IDWaluty) {
            InitializeComponent();
            _IDWaluty = IDWaluty;
        }

        /// <summary>
        /// Only meaningful after OpenData has set drv. After an insert it returns the symbol the
        /// user typed.
        /// </summary>
        public string CurrID => Convert.ToString(drv["IDWaluty"]);

        /// <summary>
        /// Runs every enabled control's Validating handler first, so an empty name or a taken
        /// symbol stops the save before the database is touched. After a successful update the form
        /// closes with DialogResult.OK. On an exception the message is shown and the form stays
        /// open for a retry.
        /// </summary>
        private void SaveData() {
            if (!ValidateChildren(ValidationConstraints.Enabled)) {
                MessageBox.Show("Nie wszystkie pola zostały prawidłowo wypełnione", "UWaga", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            if (!Validate())
                return;
            try {
                drv["Uzytkownik"] = CommonInfo.LoginName;
                drv["Aktualizacja"] = DateTime.Now;
                // Commits the pending edit so the row state is Added or Modified. The adapter then
                // picks the insert or the update command from that state.
                bs.EndEdit();
                da.Update(dt);
                DialogResult = DialogResult.OK;
                Close();
            }
            catch (Exception exc) { MessageBox.Show(exc.Message, "Błąd"); return; }
        }

        private void OpenData() {
            bool openstatus = false;
            try {
                var selectCommand = new SqlCommand("select * from tslWaluta WHERE IDWaluty=@IDWaluty", CommonInfo.Conn);
                // A null ID is sent as an empty string, so the parameter always carries a value.
                selectCommand.Parameters.AddWithValue("@IDWaluty", _IDWaluty ?? string.Empty);
                da = new SqlDataAdapter(selectCommand);
                // AddWithKey loads key and schema information. This fills the column MaxLength
                // values that are later copied to the text boxes.
                da.MissingSchemaAction = MissingSchemaAction.AddWithKey;
                var insertCommand = new SqlCommand(@"insert into tslWaluta
                                                        (IDWaluty, Nazwa, Pobierac, Aktualizacja, Uzytkownik)
                                                        VALUES
                                                        (@IDWaluty, @Nazwa, @Pobierac, @Aktualizacja, @Uzytkownik)", da.SelectCommand.Connection);
                var updateCommand = new SqlCommand(@"UPDATE tslWaluta
                                                        SET IDWaluty=@IDWaluty, Nazwa=@Nazwa, Pobierac=@Pobierac, Aktualizacja=@Aktualizacja, Uzytkownik=@Uzytkownik
                                                        WHERE IDWaluty=@IDWalutyOryg", da.SelectCommand.Connection);

                // Each parameter takes its value from the row column named in SourceColumn, using
                // the row's Current (edited) version.
                string p = "IDWaluty";
                insertCommand.Parameters.Add(new SqlParameter("@" + p, SqlDbType.NVarChar));
                insertCommand.Parameters["@" + p].SourceVersion = DataRowVersion.Current;
                insertCommand.Parameters["@" + p].SourceColumn = p;
                p = "Nazwa";
                insertCommand.Parameters.Add(new SqlParameter("@" + p, SqlDbType.NVarChar));
                insertCommand.Parameters["@" + p].SourceVersion = DataRowVersion.Current;
                insertCommand.Parameters["@" + p].SourceColumn = p;
                p = "Pobierac";
                insertCommand.Parameters.Add(new SqlParameter("@" + p, SqlDbType.Bit));
                insertCommand.Parameters["@" + p].SourceVersion = DataRowVersion.Current;
                insertCommand.Parameters["@" + p].SourceColumn = p;
                p = "Aktualizacja";
                insertCommand.Parameters.Add(new SqlParameter("@" + p, SqlDbType.DateTime));
                insertCommand.Parameters["@" + p].SourceVersion = DataRowVersion.Current;
                insertCommand.Parameters["@" + p].SourceColumn = p;
                p = "Uzytkownik";
                insertCommand.Parameters.Add(new SqlParameter("@" + p, SqlDbType.NVarChar));
                insertCommand.Parameters["@" + p].SourceVersion = DataRowVersion.Current;
                insertCommand.Parameters["@" + p].SourceColumn = p;

                // Reads the Original version of IDWaluty so the WHERE clause still finds the row
                // after the symbol is changed. For example, editing USD to USX runs SET
                // IDWaluty='USX' WHERE IDWaluty='USD'.
                p = "IDWalutyOryg";
                updateCommand.Parameters.Add(new SqlParameter("@" + p, SqlDbType.NVarChar));
                updateCommand.Parameters["@" + p].SourceVersion = DataRowVersion.Original;
                updateCommand.Parameters["@" + p].SourceColumn = "IDWaluty";
                p = "IDWaluty";
                updateCommand.Parameters.Add(new SqlParameter("@" + p, SqlDbType.NVarChar));
                updateCommand.Parameters["@" + p].SourceVersion = DataRowVersion.Current;
                updateCommand.Parameters["@" + p].SourceColumn = p;
                p = "Nazwa";
                updateCommand.Parameters.Add(new SqlParameter("@" + p, SqlDbType.NVarChar));
                updateCommand.Parameters["@" + p].SourceVersion = DataRowVersion.Current;
                updateCommand.Parameters["@" + p].SourceColumn = p;
                p = "Pobierac";
                updateCommand.Parameters.Add(new SqlParameter("@" + p, SqlDbType.Bit));
                updateCommand.Parameters["@" + p].SourceVersion = DataRowVersion.Current;
                updateCommand.Parameters["@" + p].SourceColumn = p;
                p = "Aktualizacja";
                updateCommand.Parameters.Add(new SqlParameter("@" + p, SqlDbType.DateTime));
                updateCommand.Parameters["@" + p].SourceVersion = DataRowVersion.Current;
                updateCommand.Parameters["@" + p].SourceColumn = p;
                p = "Uzytkownik";
                updateCommand.Parameters.Add(new SqlParameter("@" + p, SqlDbType.NVarChar));
                updateCommand.Parameters["@" + p].SourceVersion = DataRowVersion.Current;
                updateCommand.Parameters["@" + p].SourceColumn = p;

                da.InsertCommand = insertCommand;
                da.UpdateCommand = updateCommand;

                da.Fill(dt);
                openstatus = true;
            }
            catch (Exception exc) { MessageBox.Show(exc.Message); }
            // Controls are bound only after a successful fill. If loading failed, the form shows
            // unbound, empty fields.
            if (openstatus) {
                bs.DataSource = dt;
                // OnPropertyChanged writes every keystroke straight into the row, so the
                // validators and the save see current values.
                tbSymbol.DataBindings.Add("Text", bs, "IDWaluty", true, DataSourceUpdateMode.OnPropertyChanged);
                tbSymbol.MaxLength = dt.Columns["IDWaluty"].MaxLength;
                tbNazwa.DataBindings.Add("Text", bs, "Nazwa", true, DataSourceUpdateMode.OnPropertyChanged);
                tbNazwa.MaxLength = dt.Columns["Nazwa"].MaxLength;
                chbPoberac.DataBindings.Add("Checked", bs, "Pobierac", true, DataSourceUpdateMode.OnPropertyChanged);
                tbUzytkownik.DataBindings.Add("Text", bs, "Uzytkownik");
                tbAktualizacja.DataBindings.Add("Text", bs, "Aktualizacja");
                // New-record mode. The defaults are written directly to the row, so
                // ResetCurrentItem is needed to refresh the bound controls.
                if (string.IsNullOrEmpty(_IDWaluty)) {
                    bs.AddNew();
                    drv = bs.Current as DataRowView;
                    drv["Pobierac"] = false;
                    drv["Uzytkownik"] = CommonInfo.LoginName;
                    drv["Aktualizacja"] = DateTime.Now;
                    bs.ResetCurrentItem();
                }
                else {
                    // Edit mode uses the first filled row. The edit begun here is committed by
                    // bs.EndEdit in SaveData.
                    drv = bs.Current as DataRowView;
                    drv.BeginEdit();
                }
            }
        }

        private void F_Waluty_Add_Load(object sender,EventArgs e) { OpenData(); }

        private void btnSave_Click(object sender,EventArgs e) { SaveData(); }

        private void btnExit_Click(object sender,EventArgs e) { Close(); }

        /// <summary>
        /// The form has KeyPreview set, so it sees keys before its child controls. A key found in
        /// the accelerator table is marked handled even when it maps to neither Exit nor Save.
        /// </summary>
        private void F_Waluty_Add_KeyDown(object sender,KeyEventArgs e) {
            e.Handled = false;
            AcceleratorKey ackey = new AcceleratorKey(e.KeyData);
            if (Parametry.accelHash.ContainsKey(ackey)) {
                switch ((Accelerators)Parametry.accelHash[e.KeyData]) {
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
        /// Rejects an empty symbol. Otherwise it counts database rows holding this symbol. x is the
        /// number of matches allowed: 1 when editing and the symbol is unchanged, since that is the
        /// row itself, and 0 otherwise. Example: editing EUR without changing it gives a count of
        /// 1, which is not greater than 1, so it passes. Typing USD for a new row when USD exists
        /// gives 1 &gt; 0, so it is rejected.
        /// </summary>
        private void tbSymbol_Validating(object sender,System.ComponentModel.CancelEventArgs e) {
            e.Cancel = tbSymbol.Text.Length == 0;
            if (!e.Cancel) {
                int x = 0;
                if (string.IsNullOrEmpty(_IDWaluty) || !_IDWaluty.Equals(tbSymbol.Text))
                    x = 0;
                else
                    x = 1;

                // Single quotes are doubled because the symbol is placed inside the SQL text
                // literal.
                e.Cancel = (int)CommonInfo.ReturnSingleValueFromSQL($"SELECT COUNT(*) FROM tslWaluta WHERE IDWaluty = '{tbSymbol.Text.Replace("'", "''")}'") > x;
            }
            if (e.Cancel)
                errorProv.SetError(tbSymbol, "Błędny lub potwórzony symbol waluty");
        }

        /// <summary>
        /// Runs only after validation passes, so it clears any earlier error icon.
        /// </summary>
        private void tbSymbol_Validated(object sender,EventArgs e) { errorProv.SetError(tbSymbol, string.Empty); }

        /// <summary>
        /// A name is required. There is no database check here, so duplicate names are allowed.
        /// </summary>
        private void tbNazwa_Validating(object sender,System.ComponentModel.CancelEventArgs e) {
            e.Cancel = tbNazwa.Text.Length == 0;
            if (e.Cancel)
                errorProv.SetError(tbNazwa,"Nazwa musi być wypełniona");
        }

        private void tbNazwa_Validated(object sender,EventArgs e) { errorProv.SetError(tbNazwa,string.Empty); }
    }
}
