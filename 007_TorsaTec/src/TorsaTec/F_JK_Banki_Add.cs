/*
 * Dialog that adds or edits one row of the fksBankiWlasne table, which holds a bank account, cash
 * register or other register of unit JK. The constructor only stores the row ID and unit; Load
 * fills the lookup tables behind the register-kind, JPK-transfer and currency combos; Shown then
 * calls OpenData, which builds the adapter's select, insert and update commands, fills dt, binds
 * every control through bs, and either appends a new row with defaults (ID -1) or starts editing
 * the loaded row. UstawPola applies the rules of the chosen register kind, both after loading and
 * whenever the user changes cbRK. SaveData validates, commits the binding and sends the row
 * through the same adapter. Load must come before Shown so the combos already have data sources
 * when their SelectedValue bindings are added.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using Microsoft.Data.SqlClient;
using System.Data;
using lanroVio;
using gnCommonControls;

namespace TorsaTec
{
    /// <summary>
    /// Dodawanie/edycja rejestru dostępnego w jednostce
    /// </summary>
    public partial class F_JK_Banki_Add : Form
    {
    /// <summary>
    /// Current row of bs, assigned in OpenData. CurrID, CurrRK and UstawPola all read it, so they
    /// depend on OpenData having run.
    /// </summary>
    private DataRowView drv;
    /// <summary>
    /// Created in OpenData with select, insert and update commands; SaveData calls Update on it, so
    /// saving needs a successful OpenData.
    /// </summary>
    private SqlDataAdapter da;
        private readonly BindingSource bs = new BindingSource();
        /// <summary>
        /// -1 means a new record; any other value is the ID loaded by OpenData.
        /// </summary>
        private readonly int _IDPoz;
        private readonly DataTable dt = new();
        private readonly DataTable dtSposobPrzenJPK = new();
        /// <summary>
        /// Unit number written into the JK column of new rows only.
        /// </summary>
        private readonly short _JK = -1;

        /// <summary>
        /// Register kind preset through the CurrRK setter; OpenData reads it only for new rows, and
        /// an empty value falls back to "R".
        /// </summary>
        private string _RK = string.Empty;
        /// <summary>
        /// Lookup for cbRK with the three kinds R, K and P, built in Load.
        /// </summary>
        private readonly DataTable dtRK = new();
        /// <summary>
        /// Replaced in Load by the result of the currency query.
        /// </summary>
        private DataTable dtWaluta = new();

        /// <summary>
        /// Only stores the arguments; no data is read until the form is shown.
        /// </summary>
        public F_JK_Banki_Add(int IDPoz, short JK)
        {
            InitializeComponent();
            _IDPoz = IDPoz;
            _JK = JK;
        }

        /// <summary>
        /// ID kasy/banku
        /// </summary>
        public int CurrID => Convert.ToInt32(drv["ID"]);

        /// <summary>
        /// Rodzaj rejestru
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
        public string CurrRK
        {
            // Reads the kind from the current row, not from _RK, so after saving it reports what
            // was actually stored.
            get => (string)drv["RK"];
            // Only seeds _RK, which OpenData uses when creating a new row; it must be set before
            // the form is shown to have any effect.
            set => _RK = value;
        }

        /// <summary>
        /// Validates, commits the bound edits into dt, writes them to the database and closes with
        /// OK; on failure the dialog stays open.
        /// </summary>
        private void SaveData()
        {
            // Fires Validating on the enabled child controls; tbNazwa_Validating and
            // tbKonto_Validating cancel on bad input, which makes this return false.
            if (ValidateChildren(ValidationConstraints.Enabled))
            {
                // A second validation pass over the active control chain; when it fails, no
                // message is shown here.
                if (Validate())
                {
                    try
                    {
                        // Ends the pending edit, whether from AddNew or from drv.BeginEdit, so the
                        // row's values reach dt before Update reads them.
                        bs.EndEdit();
                        // Sends the row through the insert or update command according to its row
                        // state; the insert's trailing SELECT returns the new ID, which the
                        // adapter maps back into the row so CurrID can read it.
                        da.Update(dt);

                        // The caller sees OK and can then read CurrID and CurrRK.
                        DialogResult = DialogResult.OK;
                        Close();
                    }
                    catch (SqlException sqlE)
                    {
                        // On a database error the dialog stays open, so the user can correct the
                        // data and save again.
                        CommonInfo.SQLErrorHandlerMsg(sqlE);
                    }
                }
            }
            else
            {
                // Shown only when ValidateChildren fails.
                MessageBox.Show("Nie wszystkie pola zostały prawidłowo wypełnione", "Uwaga",
                    MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }

        /// <summary>
        /// Loads the record with ID _IDPoz, prepares the adapter commands used by SaveData, binds
        /// the controls and sets up a new or edited row.
        /// </summary>
        private void OpenData()
        {
            bool success = false;

            try
            {
                // Also selects columns that no control shows, such as FormatDoBanku and
                // Nieaktywny, so the update command can write them back from the row.
                string sqlText = "select ID, Domyslny, JK, Nazwa, Konto, SWIFT, NazwaKonta, CIF, FormatDoBanku, \r\n" +
                                 "                                                        KontoK, TypD, IDWaluty, TypK, RK, Nieaktywny, Aktualizacja, Uzytkownik from fksBankiWlasne WHERE ID=@IDPoz";

                SqlCommand sel = new(sqlText, CommonInfo.Conn);
                sel.Parameters.Add("@IDPoz", SqlDbType.Int).Value = _IDPoz;
                da = new SqlDataAdapter(sel);
                // Loads key and column schema with the data; the MaxLength values below come from
                // this schema.
                da.MissingSchemaAction = MissingSchemaAction.AddWithKey;

                // Inserts every column except ID, then returns the server-assigned identity as ID
                // for the adapter to copy into the new row.
                SqlCommand ins = new("insert into fksBankiWlasne\r\n" +
                                     "                                                        (Domyslny, JK, Nazwa, Konto, SWIFT, NazwaKonta, CIF, FormatDoBanku, \r\n" +
                                     "                                                        KontoK, TypD, IDWaluty, TypK, RK, Nieaktywny, Aktualizacja, Uzytkownik)\r\n" +
                                     "                                                        VALUES\r\n" +
                                     "                                                        (@Domyslny, @JK, @Nazwa, @Konto, @SWIFT, @NazwaKonta, @CIF, @FormatDoBanku, \r\n" +
                                     "                                                        @KontoK, @TypD, @IDWaluty, @TypK, @RK, @Nieaktywny, @Aktualizacja, @Uzytkownik);\r\n" +
                                     "                                                        SELECT ID=SCOPE_IDENTITY()", da.SelectCommand.Connection);

                // Overwrites every column from the row's current values, matching the record by ID
                // alone.
                SqlCommand upd = new("UPDATE fksBankiWlasne\r\n" +
                                     "                                                        SET Domyslny=@Domyslny, JK=@JK, Nazwa=@Nazwa, Konto=@Konto, SWIFT=@SWIFT, NazwaKonta=@NazwaKonta, CIF=@CIF, FormatDoBanku=@FormatDoBanku, \r\n" +
                                     "                                                        KontoK=@KontoK, TypD=@TypD, IDWaluty=@IDWaluty, TypK=@TypK, RK=@RK, Nieaktywny=@Nieaktywny, Aktualizacja=@Aktualizacja, Uzytkownik=@Uzytkownik\r\n" +
                                     "                                                        WHERE ID=@ID", da.SelectCommand.Connection);

                // Each parameter is tied to the same-named column and its Current version, so the
                // adapter takes its value from the row being saved; the names must match the
                // select list.
                string param;
                param = "Domyslny";
                ins.Parameters.Add("@" + param, SqlDbType.Bit);
                ins.Parameters["@" + param].SourceVersion = DataRowVersion.Current;
                ins.Parameters["@" + param].SourceColumn = param;

                param = "JK";
                ins.Parameters.Add("@" + param, SqlDbType.SmallInt);
                ins.Parameters["@" + param].SourceVersion = DataRowVersion.Current;
                ins.Parameters["@" + param].SourceColumn = param;

                param = "Nazwa";
                ins.Parameters.Add("@" + param, SqlDbType.NVarChar);
                ins.Parameters["@" + param].SourceVersion = DataRowVersion.Current;
                ins.Parameters["@" + param].SourceColumn = param;

                param = "Konto";
                ins.Parameters.Add("@" + param, SqlDbType.NVarChar);
                ins.Parameters["@" + param].SourceVersion = DataRowVersion.Current;
                ins.Parameters["@" + param].SourceColumn = param;

                param = "SWIFT";
                ins.Parameters.Add("@" + param, SqlDbType.VarChar);
                ins.Parameters["@" + param].SourceVersion = DataRowVersion.Current;
                ins.Parameters["@" + param].SourceColumn = param;

                param = "NazwaKonta";
                ins.Parameters.Add("@" + param, SqlDbType.NVarChar);
                ins.Parameters["@" + param].SourceVersion = DataRowVersion.Current;
                ins.Parameters["@" + param].SourceColumn = param;

                param = "FormatDoBanku";
                ins.Parameters.Add("@" + param, SqlDbType.NVarChar);
                ins.Parameters["@" + param].SourceVersion = DataRowVersion.Current;
                ins.Parameters["@" + param].SourceColumn = param;

                param = "CIF";
                ins.Parameters.Add("@" + param, SqlDbType.NVarChar);
                ins.Parameters["@" + param].SourceVersion = DataRowVersion.Current;
                ins.Parameters["@" + param].SourceColumn = param;

                param = "KontoK";
                ins.Parameters.Add("@" + param, SqlDbType.NVarChar);
                ins.Parameters["@" + param].SourceVersion = DataRowVersion.Current;
                ins.Parameters["@" + param].SourceColumn = param;

                param = "TypD";
                ins.Parameters.Add("@" + param, SqlDbType.NVarChar);
                ins.Parameters["@" + param].SourceVersion = DataRowVersion.Current;
                ins.Parameters["@" + param].SourceColumn = param;

                param = "IDWaluty";
                ins.Parameters.Add("@" + param, SqlDbType.NVarChar);
                ins.Parameters["@" + param].SourceVersion = DataRowVersion.Current;
                ins.Parameters["@" + param].SourceColumn = param;

                param = "TypK";
                ins.Parameters.Add("@" + param, SqlDbType.TinyInt);
                ins.Parameters["@" + param].SourceVersion = DataRowVersion.Current;
                ins.Parameters["@" + param].SourceColumn = param;

                param = "RK";
                ins.Parameters.Add("@" + param, SqlDbType.VarChar);
                ins.Parameters["@" + param].SourceVersion = DataRowVersion.Current;
                ins.Parameters["@" + param].SourceColumn = param;

                param = "Nieaktywny";
                ins.Parameters.Add("@" + param, SqlDbType.Bit);
                ins.Parameters["@" + param].SourceVersion = DataRowVersion.Current;
                ins.Parameters["@" + param].SourceColumn = param;

                param = "Aktualizacja";
                ins.Parameters.Add("@" + param, SqlDbType.DateTime);
                ins.Parameters["@" + param].SourceVersion = DataRowVersion.Current;
                ins.Parameters["@" + param].SourceColumn = param;

                param = "Uzytkownik";
                ins.Parameters.Add("@" + param, SqlDbType.NVarChar);
                ins.Parameters["@" + param].SourceVersion = DataRowVersion.Current;
                ins.Parameters["@" + param].SourceColumn = param;

                // Only the update gets @ID, because on insert the server assigns the key.
                param = "ID";
                upd.Parameters.Add("@" + param, SqlDbType.Int);
                upd.Parameters["@" + param].SourceVersion = DataRowVersion.Current;
                upd.Parameters["@" + param].SourceColumn = param;

                param = "Domyslny";
                upd.Parameters.Add("@" + param, SqlDbType.Bit);
                upd.Parameters["@" + param].SourceVersion = DataRowVersion.Current;
                upd.Parameters["@" + param].SourceColumn = param;

                param = "JK";
                upd.Parameters.Add("@" + param, SqlDbType.SmallInt);
                upd.Parameters["@" + param].SourceVersion = DataRowVersion.Current;
                upd.Parameters["@" + param].SourceColumn = param;

                param = "Nazwa";
                upd.Parameters.Add("@" + param, SqlDbType.NVarChar);
                upd.Parameters["@" + param].SourceVersion = DataRowVersion.Current;
                upd.Parameters["@" + param].SourceColumn = param;

                param = "Konto";
                upd.Parameters.Add("@" + param, SqlDbType.NVarChar);
                upd.Parameters["@" + param].SourceVersion = DataRowVersion.Current;
                upd.Parameters["@" + param].SourceColumn = param;

                param = "SWIFT";
                upd.Parameters.Add("@" + param, SqlDbType.VarChar);
                upd.Parameters["@" + param].SourceVersion = DataRowVersion.Current;
                upd.Parameters["@" + param].SourceColumn = param;

                param = "NazwaKonta";
                upd.Parameters.Add("@" + param, SqlDbType.NVarChar);
                upd.Parameters["@" + param].SourceVersion = DataRowVersion.Current;
                upd.Parameters["@" + param].SourceColumn = param;

                param = "FormatDoBanku";
                upd.Parameters.Add("@" + param, SqlDbType.NVarChar);
                upd.Parameters["@" + param].SourceVersion = DataRowVersion.Current;
                upd.Parameters["@" + param].SourceColumn = param;

                param = "CIF";
                upd.Parameters.Add("@" + param, SqlDbType.NVarChar);
                upd.Parameters["@" + param].SourceVersion = DataRowVersion.Current;
                upd.Parameters["@" + param].SourceColumn = param;

                param = "KontoK";
                upd.Parameters.Add("@" + param, SqlDbType.NVarChar);
                upd.Parameters["@" + param].SourceVersion = DataRowVersion.Current;
                upd.Parameters["@" + param].SourceColumn = param;

                param = "TypD";
                upd.Parameters.Add("@" + param, SqlDbType.NVarChar);
                upd.Parameters["@" + param].SourceVersion = DataRowVersion.Current;
                upd.Parameters["@" + param].SourceColumn = param;

                param = "IDWaluty";
                upd.Parameters.Add("@" + param, SqlDbType.NVarChar);
                upd.Parameters["@" + param].SourceVersion = DataRowVersion.Current;
                upd.Parameters["@" + param].SourceColumn = param;

                param = "TypK";
                upd.Parameters.Add("@" + param, SqlDbType.TinyInt);
                upd.Parameters["@" + param].SourceVersion = DataRowVersion.Current;
                upd.Parameters["@" + param].SourceColumn = param;

                param = "RK";
                upd.Parameters.Add("@" + param, SqlDbType.VarChar);
                upd.Parameters["@" + param].SourceVersion = DataRowVersion.Current;
                upd.Parameters["@" + param].SourceColumn = param;

                param = "Nieaktywny";
                upd.Parameters.Add("@" + param, SqlDbType.Bit);
                upd.Parameters["@" + param].SourceVersion = DataRowVersion.Current;
                upd.Parameters["@" + param].SourceColumn = param;

                param = "Aktualizacja";
                upd.Parameters.Add("@" + param, SqlDbType.DateTime);
                upd.Parameters["@" + param].SourceVersion = DataRowVersion.Current;
                upd.Parameters["@" + param].SourceColumn = param;

                param = "Uzytkownik";
                upd.Parameters.Add("@" + param, SqlDbType.NVarChar);
                upd.Parameters["@" + param].SourceVersion = DataRowVersion.Current;
                upd.Parameters["@" + param].SourceColumn = param;

                // The commands must be attached before Update runs in SaveData; Fill only needs
                // the select command.
                da.InsertCommand = ins;
                da.UpdateCommand = upd;
                da.Fill(dt);
                success = true;
            }
            catch (Exception e)
            {
                // Any failure is shown as plain text and success stays false, so no bindings are
                // added.
                MessageBox.Show(e.Message);
            }

            if (success)
            {
                bs.DataSource = dt;

                // Uses the default update mode, which writes only on validation;
                // cbRK_SelectedIndexChanged therefore pushes the value into the row explicitly.
                cbRK.DataBindings.Add("SelectedValue", bs, "RK");

                tbNazwa.DataBindings.Add("Text", bs, "Nazwa");
                // MaxLength is copied from the loaded schema, so the text box cannot take more
                // characters than the column allows.
                tbNazwa.MaxLength = dt.Columns["Nazwa"].MaxLength;

                tbNazwaWlasna.DataBindings.Add("Text", bs, "NazwaKonta");
                tbNazwaWlasna.MaxLength = dt.Columns["NazwaKonta"].MaxLength;

                tbKonto.DataBindings.Add("Text", bs, "Konto");
                tbKonto.MaxLength = dt.Columns["Konto"].MaxLength;

                tbSwift.DataBindings.Add("Text", bs, "Swift");
                tbSwift.MaxLength = dt.Columns["Swift"].MaxLength;

                tbCIF.DataBindings.Add("Text", bs, "CIF");
                tbCIF.MaxLength = dt.Columns["CIF"].MaxLength;

                // Formatting is enabled and the row is updated as soon as the selection changes,
                // not only on validation.
                cbTypPrzenJPK.DataBindings.Add("SelectedValue", bs, "TypK", true,
                    DataSourceUpdateMode.OnPropertyChanged);

                cbWaluta.DataBindings.Add("SelectedValue", bs, "IDWaluty", true,
                    DataSourceUpdateMode.OnPropertyChanged);

                tbKontoK.DataBindings.Add("Text", bs, "KontoK");
                tbKontoK.MaxLength = dt.Columns["KontoK"].MaxLength;

                tbTypD.DataBindings.Add("Text", bs, "TypD");
                tbTypD.MaxLength = dt.Columns["TypD"].MaxLength;

                // Audit fields sit in disabled text boxes; their values are set only for new rows
                // below.
                tbAktualizacja.DataBindings.Add("Text", bs, "Aktualizacja");
                tbUzytkownik.DataBindings.Add("Text", bs, "Uzytkownik");
                cbSetAsDefault.DataBindings.Add("Checked", bs, "Domyslny");

                // -1 marks a new record.
                if (_IDPoz == -1)
                {
                    // AddNew appends a row to dt through bs. Columns are given defaults here, e.g.
                    // with CurrRK set to "K" before showing, RK becomes "K"; with nothing preset
                    // it becomes "R".
                    bs.AddNew();
                    drv = bs.Current as DataRowView;
                    drv["RK"] = _RK == string.Empty ? "R" : _RK;
                    drv["JK"] = _JK;
                    drv["Nazwa"] = string.Empty;
                    drv["Konto"] = string.Empty;
                    drv["Nieaktywny"] = false;
                    drv["TypK"] = 0;
                    drv["Domyslny"] = false;
                    drv["Uzytkownik"] = CommonInfo.LoginName;
                    drv["Aktualizacja"] = DateTime.Now;
                    // The values were assigned directly on drv, so the bound controls are
                    // refreshed to show them.
                    bs.ResetCurrentItem();
                }
                else
                {
                    // If the select returned no row, there is no current item and the dialog
                    // closes after a warning.
                    drv = bs.Current as DataRowView;
                    if (drv == null)
                    {
                        MessageBox.Show("Wybrana pozycja nie istnieje", "Uwaga",
                            MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        Close();
                        return;
                    }
                    // The kind of an existing record cannot be changed; a disabled cbRK also makes
                    // cbRK_SelectedIndexChanged ignore it.
                    cbRK.Enabled = false;
                    // Holds the changes as a pending edit until bs.EndEdit in SaveData.
                    drv.BeginEdit();
                }
            }

            // Applies the register-kind rules once to the loaded or new row.
            UstawPola();
        }

        /// <summary>
        /// Adjusts the form for the selected register kind. "R" shows the default checkbox and
        /// enables the bank account group. "K" and any other value disable that group and overwrite
        /// SWIFT, CIF, Domyslny and Konto; for example, switching a new row from R to K sets Konto
        /// to "KASA" and clears SWIFT and CIF.
        /// </summary>
        private void UstawPola()
        {
            cbSetAsDefault.Visible = (string?)cbRK.SelectedValue == "R";

            if ((string?)cbRK.SelectedValue == "R")
            {
                gbDaneKonta.Enabled = true;
                return;
            }

            if ((string?)cbRK.SelectedValue == "K")
            {
                gbDaneKonta.Enabled = false;
                drv["SWIFT"] = null;
                drv["CIF"] = null;
                drv["Domyslny"] = false;
                drv["Konto"] = "KASA";
                // Refreshes the bound controls so they show the values written to drv.
                bs.ResetCurrentItem();
                return;
            }

            {
                // Reached for every kind other than R and K, which in dtRK means "P".
                gbDaneKonta.Enabled = false;
                drv["SWIFT"] = null;
                drv["CIF"] = null;
                drv["Domyslny"] = false;
                drv["Konto"] = "INNE PK";
                bs.ResetCurrentItem();
            }
        }

        /// <summary>
        /// Builds the fixed lookup tables and loads the currency list before OpenData adds any
        /// bindings; the codes R, K and P must match the values tested in UstawPola.
        /// </summary>
        private void F_JK_Banki_Add_Load(object sender, EventArgs e)
        {
            DataColumn dc = new("RK", typeof(string));
            dtRK.Columns.Add(dc);
            dc = new DataColumn("Nazwa", typeof(string));
            dtRK.Columns.Add(dc);
            DataRow dr = dtRK.NewRow();
            dr[0] = "R";
            dr[1] = "rachunek bankowy";
            dtRK.Rows.Add(dr);
            dr = dtRK.NewRow();
            dr[0] = "K";
            dr[1] = "kasa";
            dtRK.Rows.Add(dr);
            dr = dtRK.NewRow();
            dr[0] = "P";
            dr[1] = "inne PK";
            dtRK.Rows.Add(dr);

            cbRK.DisplayMember = "Nazwa";
            cbRK.ValueMember = "RK";
            cbRK.DataSource = dtRK;

            dc = new DataColumn("ID", typeof(byte));
            dtSposobPrzenJPK.Columns.Add(dc);
            dc = new DataColumn("Nazwa", typeof(string));
            dtSposobPrzenJPK.Columns.Add(dc);
            dr = dtSposobPrzenJPK.NewRow();
            // The strings are converted to the byte type of the ID column; 0 matches the TypK
            // default given to new rows.
            dr[0] = "0";
            dr[1] = "bez pozycji z podanego konta";
            dtSposobPrzenJPK.Rows.Add(dr);
            dr = dtSposobPrzenJPK.NewRow();
            dr[0] = "1";
            dr[1] = "tylko z podanego konta";
            dtSposobPrzenJPK.Rows.Add(dr);

            cbTypPrzenJPK.DisplayMember = "Nazwa";
            cbTypPrzenJPK.ValueMember = "ID";
            cbTypPrzenJPK.DataSource = dtSposobPrzenJPK;

            // Currency codes serve as both the displayed text and the value bound to IDWaluty.
            dtWaluta = CommonInfo.OpenSQLDataTable("select IDWaluty from tslWaluta ORDER BY IDWaluty", false, null);

            cbWaluta.DisplayMember = "IDWaluty";
            cbWaluta.ValueMember = "IDWaluty";
            cbWaluta.DataSource = dtWaluta;
        }

        /// <summary>
        /// Loading runs here, after Load, so the combo data sources already exist when the bindings
        /// are added.
        /// </summary>
        private void F_JK_Banki_Add_Shown(object sender, EventArgs e)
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
        /// KeyPreview is set in the designer, so the form sees keys before its controls do. Any key
        /// found in the accelerator table is marked handled, even when it maps to neither Exit nor
        /// Save.
        /// </summary>
        private void F_JK_Banki_Add_KeyDown(object sender, KeyEventArgs e)
        {
            e.Handled = false;
            AcceleratorKey ak = new(e.KeyData);

            if (Parametry.accelHash.ContainsKey(ak))
            {
                switch ((Accelerators)Parametry.accelHash[e.KeyData])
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
        /// Focused limits this to changes the user makes, not ones made while data sources or
        /// bindings are set up, and drv is null before OpenData.
        /// </summary>
        private void cbRK_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (cbRK.Focused && cbRK.Enabled && drv != null)
            {
                // Writes the selection into RK first; otherwise ResetCurrentItem in UstawPola
                // would reload the old RK from the row and revert the combo.
                cbRK.DataBindings[0].WriteValue();
                UstawPola();
            }
        }

        /// <summary>
        /// An empty name cancels validation and shows an error icon. Focus may still move on,
        /// because AutoValidate allows it, but ValidateChildren in SaveData then fails.
        /// </summary>
        private void tbNazwa_Validating(object sender, CancelEventArgs e)
        {
            e.Cancel = tbNazwa.TextLength == 0;

            if (e.Cancel)
            {
                errorProv.SetError(tbNazwa, "Nazwa jest wymagana");
            }
        }

        /// <summary>
        /// Removes the error icon once the name passes validation.
        /// </summary>
        private void tbNazwa_Validated(object sender, EventArgs e)
        {
            errorProv.SetError(tbNazwa, string.Empty);
        }

        /// <summary>
        /// Skipped when the account group is disabled, i.e. for kinds other than R, whose Konto is
        /// filled in by UstawPola. An empty account cancels with a message box; an account that
        /// fails the IBAN check asks the user, and only the answer No cancels and sets the error
        /// icon.
        /// </summary>
        private void tbKonto_Validating(object sender, CancelEventArgs e)
        {
            if (!gbDaneKonta.Enabled)
            {
                return;
            }

            e.Cancel = tbKonto.Text.Length == 0;

            if (e.Cancel)
            {
                MessageBox.Show("Konto musi być wypełnione");
                return;
            }

            e.Cancel = !CommonInfo.IsValidIBAN(tbKonto.Text) &&
                       MessageBox.Show("Konto bankowe wydaje się nieprawidłowe, czy przyjąć je mimo to jako prawidłowe",
                           "Ostrzeżenie", MessageBoxButtons.YesNo, MessageBoxIcon.Warning) == DialogResult.No;

            if (e.Cancel)
            {
                errorProv.SetError(tbKonto, "Konto bankowe wydaje się nieprawidłowe");
            }
        }

        /// <summary>
        /// Removes the error icon once the account is accepted, including an account the user chose
        /// to keep despite the warning.
        /// </summary>
        private void tbKonto_Validated(object sender, EventArgs e)
        {
            errorProv.SetError(tbKonto, string.Empty);
        }
    }
}
