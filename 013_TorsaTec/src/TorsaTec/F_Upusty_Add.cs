/*
 * Adds or edits one row of tblUpustyKlienta: a buyer, an assortment group or a stock file (WK)
 * with an optional index, and a discount percentage. On Load the two lookup combos are filled,
 * then OpenData loads the row by UID through a SqlDataAdapter with hand-built insert and update
 * commands, binds the controls through a BindingSource, and either adds a new row or begins
 * editing the loaded one. Validating handlers and search dialogs check or fill the buyer id and
 * index against tblKlienci and tblKartOp. SaveData either writes through the adapter or, in
 * BuildQueryOnly mode, only produces INSERT text for the caller. Shown closes the form or disables
 * saving depending on the login's rights for "H".
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using gnCommonControls;
using lanroVio;
using Microsoft.Data.SqlClient;

namespace TorsaTec
{
    public class F_Upusty_Add : System.Windows.Forms.Form
    {
        /// <summary>
        /// Current row view of bs; it is null until OpenData succeeds, and every later write
        /// (search results, combo Leave handlers, SaveData) goes through it.
        /// </summary>
        private System.Data.DataRowView drv;
        /// <summary>
        /// Binds the controls to dt; EndEdit in SaveData commits the pending row edit before the
        /// adapter update.
        /// </summary>
        private readonly BindingSource bs = new BindingSource();
        private readonly DataTable dt = new DataTable();
        /// <summary>
        /// Built in OpenData with its own insert and update commands; SaveData reuses it to push dt
        /// back.
        /// </summary>
        private SqlDataAdapter da;
        /// <summary>
        /// Guid.Empty means a new record; OpenData then replaces it with a freshly generated Guid.
        /// </summary>
        private System.Guid _UID;
        /// <summary>
        /// Both lookup tables are replaced through the out parameters in Load and serve as the
        /// combo data sources.
        /// </summary>
        private DataTable tslAsortyment = new DataTable();
        private DataTable tslKartMag = new DataTable();

        /// <summary>
        /// Buyer preset for a new row; OpenData uses it only when it is greater than zero.
        /// </summary>
        private readonly int idPlatnika = -1;

        private System.ComponentModel.IContainer components;
        private GroupBox gbNabywca;
        private GroupBox gbAsortyment;
        private Label lblLUB;
        private GroupBox gbKartoteka;
        private GroupBox dgWysokoscUpustu;
        private Button btnExit;
        private Button btnSave;
        private Label lblNazwaFirmy;
        private gnTextBoxCtrl tbIDPlatnika;
        private Button btnKlient;
        private Label lblAsortyment;
        private ComboBox cbAsortyment;
        private gnComboBoxCtrlEx cbWK;
        private Label lblWK;
        private Label lblOpcja;
        private Label lblNazwaIndeksu;
        private gnTextBoxCtrl tbIndeks;
        private Button btnIndeks;
        private gnTextBoxCtrl tbUpustProcent;
        private Label label1;
        private gnTextBoxCtrl tbUzytkownik;
        private gnTextBoxCtrl tbAktualizacja;
        private ToolTip toolTip;
        private ErrorProvider errorProv;

        /// <summary>
        /// InitializeComponent runs first so the controls exist; callers set BuildQueryOnly after
        /// construction and before showing, because Load reads it.
        /// </summary>
        public F_Upusty_Add(System.Guid UID, int IDPlatnika)
        {
            this.InitializeComponent();
            this._UID = UID;
            this.idPlatnika = IDPlatnika;
            QueryForInsert = string.Empty;
            BuildQueryOnly = false;
        }

        /// <summary>
        /// Read from the bound row, so it is valid only after Load has run OpenData; for a new
        /// record it returns the UID generated there.
        /// </summary>
        public System.Guid CurrUID
        {
            get { return (System.Guid)this.drv["UID"]; }
        }

        /// <summary>
        /// When true, SaveData builds INSERT text instead of writing to the database, and Load
        /// disables the buyer group.
        /// </summary>
        [System.ComponentModel.DesignerSerializationVisibility(System.ComponentModel.DesignerSerializationVisibility.Visible)]
        public bool BuildQueryOnly { get; set; }
        /// <summary>
        /// Holds "{0}" where the buyer id belongs, so the caller must fill it with String.Format
        /// before running the text.
        /// </summary>
        [System.ComponentModel.DesignerSerializationVisibility(System.ComponentModel.DesignerSerializationVisibility.Visible)]
        public string QueryForInsert { get; set; }

        /// <summary>
        /// The same rights call that disables btnSave in Shown; checking it here also blocks saving
        /// through the Save accelerator key.
        /// </summary>
        private void SaveData()
        {
            if (CommonInfo.LoginHasAppsRights("H", true))
                return;

            // Runs Validating on every enabled child (buyer id, index); if any cancels, only a
            // warning is shown and nothing is saved.
            if (ValidateChildren(ValidationConstraints.Enabled))
            {
                if (Validate())
                {
                    if (BuildQueryOnly)
                    {
                        // The buyer id is written as <IDOdbiorcy> rather than {0}, so this
                        // String.Format leaves it untouched; it becomes "{0}" only afterwards.
                        const string query = @"insert into tblUpustyKlienta (UID, IDODbiorcy, Asortyment, WK, Indeks, UpustProcent, Aktualizacja, Uzytkownik)
                                           VALUES (NEWID(), <IDOdbiorcy>, {0}, {1}, {2}, {3}, GETDATE(), '{4}')";
                        
                        // Empty selections become the SQL literal NULL, apostrophes in the index
                        // and login are doubled inside quotes, and the percentage uses invariant
                        // culture, so 12.5 becomes "12.50" with a dot whatever the locale.
                        object[] setupParametersValues = {
                                cbAsortyment.SelectedItem == null ? ("NULL") : Convert.ToInt32(cbAsortyment.SelectedValue).ToString(),
                                cbWK.SelectedItem == null ? ("NULL") : Convert.ToInt16(cbWK.SelectedValue).ToString(),
                                tbIndeks.Text == string.Empty ? ("NULL") : ("'" + tbIndeks.Text.Replace("'", "''") + "'"),
                                tbUpustProcent.TextAsDecimal().ToString("0.00", System.Globalization.CultureInfo.InvariantCulture),
                                (CommonInfo.LoginName ?? string.Empty).Replace("'", "''")
                        };

                        // Example: assortment 7, no WK, empty index, 12.5 gives "... VALUES
                        // (NEWID(), {0}, 7, NULL, NULL, 12.50, GETDATE(), '<login>')".
                        QueryForInsert = String.Format(query, setupParametersValues).Replace("<IDOdbiorcy>", "{0}");

                        DialogResult = DialogResult.OK;
                        Close();
                    }
                    else
                    {
                        try
                        {
                            // Audit columns are stamped at save time, overwriting the values set
                            // when the row was created or loaded.
                            this.drv["Uzytkownik"] = CommonInfo.LoginName;
                            this.drv["Aktualizacja"] = DateTime.Now;

                            // EndEdit commits the row edit opened by AddNew or BeginEdit; Update
                            // then runs ic for an added row or uc for a modified one.
                            this.bs.EndEdit();
                            this.da.Update(this.dt);

                            DialogResult = DialogResult.OK;
                            Close();
                        }
                        catch(SqlException ex)
                        {
                            // On a SQL error the form stays open, so the user can correct the
                            // values and save again.
                            CommonInfo.SQLErrorHandlerMsg(ex);
                        }
                    }
                }
            }
            else
                MessageBox.Show("Nie wszystkie pola zostały prawidłowo wypełnione", "Uwaga", MessageBoxButtons.OK, MessageBoxIcon.Warning);
        }

        /// <summary>
        /// Selects only the row matching _UID; for Guid.Empty nothing matches and Fill gives dt
        /// just the schema.
        /// </summary>
        private void OpenData()
        {
            bool ok = false;
            try
            {
                var cmd = new SqlCommand(string.Format("select * from tblUpustyKlienta WHERE UID='{0}'", _UID.ToString()), CommonInfo.Conn);
                da = new SqlDataAdapter(cmd);
                // AddWithKey also loads the key and column limits, such as the Indeks MaxLength
                // that the binding code below reads.
                da.MissingSchemaAction = MissingSchemaAction.AddWithKey;
                var ic = new SqlCommand(@"insert into tblUpustyKlienta
                                                        (UID, IDODbiorcy, Asortyment, WK, Indeks, UpustProcent, Aktualizacja, Uzytkownik)
                                                        VALUES
                                                        (@UID, @IDODbiorcy, @Asortyment, @WK, @Indeks, @UpustProcent, @Aktualizacja, @Uzytkownik)",
                                          da.SelectCommand.Connection);
                var uc = new SqlCommand(@"UPDATE tblUpustyKlienta
                                                        SET IDODbiorcy=@IDODbiorcy, Asortyment=@Asortyment, WK=@WK, Indeks=@Indeks, UpustProcent=@UpustProcent,
                                                        Aktualizacja=@Aktualizacja, Uzytkownik=@Uzytkownik
                                                        WHERE UID = @UID",
                                          da.SelectCommand.Connection);

                // Each parameter takes the Current value of the same-named column, so both
                // commands send whatever the bound controls wrote into the row.
                string colName = "UID";
                ic.Parameters.Add(new SqlParameter("@" + colName, SqlDbType.UniqueIdentifier));
                ic.Parameters["@" + colName].SourceVersion = DataRowVersion.Current;
                ic.Parameters["@" + colName].SourceColumn = colName;
                colName = "IDODbiorcy";
                ic.Parameters.Add(new SqlParameter("@" + colName, SqlDbType.Int));
                ic.Parameters["@" + colName].SourceVersion = DataRowVersion.Current;
                ic.Parameters["@" + colName].SourceColumn = colName;
                colName = "Asortyment";
                ic.Parameters.Add(new SqlParameter("@" + colName, SqlDbType.Int));
                ic.Parameters["@" + colName].SourceVersion = DataRowVersion.Current;
                ic.Parameters["@" + colName].SourceColumn = colName;
                colName = "WK";
                ic.Parameters.Add(new SqlParameter("@" + colName, SqlDbType.SmallInt));
                ic.Parameters["@" + colName].SourceVersion = DataRowVersion.Current;
                ic.Parameters["@" + colName].SourceColumn = colName;
                colName = "Indeks";
                ic.Parameters.Add(new SqlParameter("@" + colName, SqlDbType.NVarChar));
                ic.Parameters["@" + colName].SourceVersion = DataRowVersion.Current;
                ic.Parameters["@" + colName].SourceColumn = colName;
                colName = "UpustProcent";
                ic.Parameters.Add(new SqlParameter("@" + colName, SqlDbType.Decimal));
                ic.Parameters["@" + colName].SourceVersion = DataRowVersion.Current;
                ic.Parameters["@" + colName].SourceColumn = colName;
                colName = "Aktualizacja";
                ic.Parameters.Add(new SqlParameter("@" + colName, SqlDbType.DateTime));
                ic.Parameters["@" + colName].SourceVersion = DataRowVersion.Current;
                ic.Parameters["@" + colName].SourceColumn = colName;
                colName = "Uzytkownik";
                ic.Parameters.Add(new SqlParameter("@" + colName, SqlDbType.NVarChar));
                ic.Parameters["@" + colName].SourceVersion = DataRowVersion.Current;
                ic.Parameters["@" + colName].SourceColumn = colName;

                colName = "UID";
                uc.Parameters.Add(new SqlParameter("@" + colName, SqlDbType.UniqueIdentifier));
                uc.Parameters["@" + colName].SourceVersion = DataRowVersion.Current;
                uc.Parameters["@" + colName].SourceColumn = colName;
                colName = "IDODbiorcy";
                uc.Parameters.Add(new SqlParameter("@" + colName, SqlDbType.Int));
                uc.Parameters["@" + colName].SourceVersion = DataRowVersion.Current;
                uc.Parameters["@" + colName].SourceColumn = colName;
                colName = "Asortyment";
                uc.Parameters.Add(new SqlParameter("@" + colName, SqlDbType.Int));
                uc.Parameters["@" + colName].SourceVersion = DataRowVersion.Current;
                uc.Parameters["@" + colName].SourceColumn = colName;
                colName = "WK";
                uc.Parameters.Add(new SqlParameter("@" + colName, SqlDbType.SmallInt));
                uc.Parameters["@" + colName].SourceVersion = DataRowVersion.Current;
                uc.Parameters["@" + colName].SourceColumn = colName;
                colName = "Indeks";
                uc.Parameters.Add(new SqlParameter("@" + colName, SqlDbType.NVarChar));
                uc.Parameters["@" + colName].SourceVersion = DataRowVersion.Current;
                uc.Parameters["@" + colName].SourceColumn = colName;
                colName = "UpustProcent";
                uc.Parameters.Add(new SqlParameter("@" + colName, SqlDbType.Decimal));
                uc.Parameters["@" + colName].SourceVersion = DataRowVersion.Current;
                uc.Parameters["@" + colName].SourceColumn = colName;
                colName = "Aktualizacja";
                uc.Parameters.Add(new SqlParameter("@" + colName, SqlDbType.DateTime));
                uc.Parameters["@" + colName].SourceVersion = DataRowVersion.Current;
                uc.Parameters["@" + colName].SourceColumn = colName;
                colName = "Uzytkownik";
                uc.Parameters.Add(new SqlParameter("@" + colName, SqlDbType.NVarChar));
                uc.Parameters["@" + colName].SourceVersion = DataRowVersion.Current;
                uc.Parameters["@" + colName].SourceColumn = colName;

                da.InsertCommand = ic;
                da.UpdateCommand = uc;
                da.Fill(dt);
                ok = true;
            }
            catch (Exception e)
            {
                // Any failure is only shown; ok stays false, so no bindings are made and drv stays
                // null.
                MessageBox.Show(e.Message);
            }

            if (ok)
            {
                // OnPropertyChanged writes each edit into the row as the user types, not only when
                // the control loses focus.
                this.bs.DataSource = this.dt;
                this.tbIDPlatnika.DataBindings.Add("Text", this.bs, "IDOdbiorcy", true, DataSourceUpdateMode.OnPropertyChanged);
                this.tbIDPlatnika.MaxLength = 9;

                this.cbAsortyment.DataBindings.Add("SelectedValue", this.bs, "Asortyment", true, DataSourceUpdateMode.OnPropertyChanged);
                this.cbWK.DataBindings.Add("SelectedValue", this.bs, "WK", true, DataSourceUpdateMode.OnPropertyChanged);
                this.tbIndeks.DataBindings.Add("Text", this.bs, "Indeks", true, DataSourceUpdateMode.OnPropertyChanged);
                this.tbIndeks.MaxLength = this.dt.Columns["Indeks"].MaxLength;

                this.tbUpustProcent.DataBindings.Add("Text", this.bs, "UpustProcent", true, DataSourceUpdateMode.OnPropertyChanged);
                // Five characters allow values up to "99.99".
                this.tbUpustProcent.MaxLength = 5;

                // Default one-way display of the audit columns; both text boxes are disabled in
                // InitializeComponent.
                this.tbAktualizacja.DataBindings.Add("Text", this.bs, "Aktualizacja");
                this.tbUzytkownik.DataBindings.Add("Text", this.bs, "Uzytkownik");
                
                // An empty UID means a new record: a row is added with a fresh UID, the buyer
                // passed in (only if positive), no group and no stock file, and current audit
                // values. ResetBindings pushes these direct row changes back to the bound
                // controls.
                if (this._UID == System.Guid.Empty)
                {
                    this.bs.AddNew();
                    this.drv = this.bs.Current as DataRowView;
                    this._UID = System.Guid.NewGuid();
                    this.drv["UID"] = this._UID;
                    this.drv["WK"] = DBNull.Value;
                    if (idPlatnika > 0) this.drv["IDOdbiorcy"] = idPlatnika;
                    this.drv["Asortyment"] = DBNull.Value;
                    this.drv["Uzytkownik"] = CommonInfo.LoginName;
                    this.drv["Aktualizacja"] = DateTime.Now;
                    this.bs.ResetBindings(false); // Mono: ResetCurrentItem leaves the controls of a row added with AddNew empty
                }
                else
                {
                    // BeginEdit keeps the changes pending until EndEdit in SaveData commits them.
                    this.drv = this.bs.Current as DataRowView;
                    this.drv.BeginEdit();
                }
                // Fills the company name label for a preset or loaded buyer without waiting for
                // validation.
                SprawdzPlatnika();
            }
        }

        private void Wyszukaj_Klienta()
        {
            var wk = new F_SearchForm();

            // Restricts the search to Rodzaj 'F' clients that are their own payers (IDPlatnika
            // null or equal to IDODbiorcy), the same filter SprawdzPlatnika uses; the
            // angle-bracket tokens are left in the text for F_SearchForm.
            wk.SearchQuery = "SELECT <DisplayFields> FROM tblKlienci WHERE ISNULL(IDPlatnika, IDODbiorcy)=IDODbiorcy AND Rodzaj='F' AND <SearchFields>";
            wk.KeyField = "IDOdbiorcy";
            wk.KeyFieldVisble = true;

            // The caption, type-code and column arrays are index-aligned, so entry i in each
            // describes the same field; DefaultField names one of the captions.
            wk.Fields4Filter = new string[6] { "ID Nabywcy", "Akronim", "Nazwa firmy", "Ulica", "Miasto", "NIP" };
            wk.Fields4FilterType = new string[6] { "N", "S", "S", "S", "S", "S" };
            wk.FieldsNames = new string[6] { "IDOdbiorcy", "Akronim", "Nazwa_firmy", "Ulica", "Miasto", "NIP" };
            wk.DefaultField = "Nazwa firmy";
            wk.KeyFieldColDescr = new string[3] { "IDOdbiorcy", "Akronim", "Miasto" };
            wk.ConnectionString = CommonInfo.ConnectionString;

            if (wk.ShowDialog() == DialogResult.OK)
            {
                // The key goes straight into the row and ResetCurrentItem refreshes the controls;
                // focusing the box means leaving it runs Validating, which fills the company name.
                this.drv["IDOdbiorcy"] = wk.KeyValue;
                this.bs.ResetCurrentItem();
                this.tbIDPlatnika.Focus();
            }
        }

        /// <summary>
        /// Returns true only for an id the client search could also find, and fills the name label
        /// and an address tooltip (street, then postal code and city) from the first match.
        /// </summary>
        private bool SprawdzPlatnika()
        {
            bool ret = false;
            var clientDetails = CommonInfo.OpenSQLDataTable(string.Format("SELECT Nazwa_Firmy, Ulica, Miasto, Kod_Pocztowy FROM tblKlienci WHERE IDOdbiorcy = {0} AND Rodzaj='F' AND ISNULL(IDPlatnika, IDODbiorcy) = IDOdbiorcy", tbIDPlatnika.TextAsInt()));
            if (clientDetails.Rows.Count > 0)
            {
                // Line breaks in the name become spaces so it fits the single-line label.
                lblNazwaFirmy.Text = (clientDetails.Rows[0]["Nazwa_Firmy"] as string ?? string.Empty).Replace(Environment.NewLine, " ");
                toolTip.SetToolTip(lblNazwaFirmy,
                                   String.Format("{0}\n{1} {2}",
                                                 (clientDetails.Rows[0]["Ulica"] as string ?? string.Empty),
                                                 (clientDetails.Rows[0]["Kod_Pocztowy"] as string ?? string.Empty),
                                                 (clientDetails.Rows[0]["Miasto"] as string ?? string.Empty)));
                ret = true;
            }
            else
            {
                lblNazwaFirmy.Text = string.Empty;
                toolTip.SetToolTip(lblNazwaFirmy, string.Empty);
            }
            return ret;
        }

        private void WyszukajIndeks()
        {
            // The index search is filtered by WK, so it cannot run until a stock file is chosen.
            if (cbWK.SelectedItem == null)
            {
                MessageBox.Show("Ustaw najpierw kartotekę");
                return;
            }
            var WK = Convert.ToInt32(cbWK.SelectedValue);
            var si = new F_SearchForm();

            si.KeyField = "Indeks";
            si.KeyFieldVisble = true;
            si.Fields4Filter = new string[3] { "Indeks", "Nazwa", "Kod kreskowy" };
            si.Fields4FilterType = new string[3] { "S", "S", "S" };
            si.FieldsNames = new string[3] { "Indeks", "Nazwa", "KodKreskowy" };
            si.DefaultField = "Nazwa";
            si.SearchQuery = String.Format("SELECT <DisplayFields>, Opis, JM, VAT FROM tblKartOp KO WHERE WK = {0} AND <SearchFields>", WK);
            si.ConnectionString = CommonInfo.ConnectionString;

            if (si.ShowDialog() == DialogResult.OK)
            {
                // Writes the chosen index into the row and takes its name from the search result
                // row, so no separate lookup is needed.
                drv["Indeks"] = si.KeyValue;
                lblNazwaIndeksu.Text = si.CurrentRow()["Nazwa"] as string;
                bs.ResetCurrentItem();
                tbIndeks.Focus();
            }
        }

        /// <summary>
        /// The label doubles as the result: a missing row or a NULL name gives an empty string, so
        /// the method returns false.
        /// </summary>
        private bool SprawdzIndeks(short wk, string indeks)
        {
            lblNazwaIndeksu.Text = Convert.ToString(CommonInfo.ReturnSingleValueFromSQL(string.Format("SELECT Nazwa from tblKartOp WHERE WK={0} AND Indeks='{1}'", wk, (indeks ?? string.Empty).Replace("'", "''"))));
            return lblNazwaIndeksu.Text.Length > 0;
        }

        /// <summary>
        /// The lookup combos must have their data sources before OpenData binds SelectedValue to
        /// them; SelectedItem is cleared so nothing stays selected when the row's value is null.
        /// </summary>
        private void F_Upusty_Add_Load(object sender, EventArgs e)
        {
            // A disabled buyer group also skips its Validating check, both in ValidateChildren and
            // in tbIDPlatnika_Validating.
            gbNabywca.Enabled = !BuildQueryOnly;

            if (CommonInfo.OpenSQLDataTable("select Asortyment, AsortNamePath+Nazwa AS Nazwa from tslAsortyment ORDER BY AsortNamePath, Nazwa", out tslAsortyment))
            {
                cbAsortyment.DataSource = tslAsortyment;
                cbAsortyment.DisplayMember = "Nazwa";
                cbAsortyment.ValueMember = "Asortyment";
                cbAsortyment.SelectedItem = null;
            }

            if (CommonInfo.OpenSQLDataTable("select WK, Nazwa, KartProdFK from tslKartMag ORDER BY nazwa", out tslKartMag))
            {
                cbWK.DataSource = tslKartMag;
                cbWK.DisplayMember = "Nazwa";
                cbWK.ValueMember = "WK";
                cbWK.SelectedItem = null;
            }
            
            OpenData();
            // After binding, this fills the index name label for a loaded row; with no WK selected
            // it passes -1.
            SprawdzIndeks(cbWK.SelectedItem == null ?
                          (short)-1 : Convert.ToInt16(cbWK.SelectedValue), tbIndeks.Text);
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            SaveData();
        }

        private void btnExit_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void F_Upusty_Add_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            // Handled is set to true only for a recognised accelerator, so all other keys still
            // reach the focused control (KeyPreview is on).
            e.Handled = false;
            var ak = new AcceleratorKey(e.KeyData);
            if (Parametry.accelHash.ContainsKey(ak))
            {
                switch ((Accelerators)Parametry.accelHash[e.KeyData])
                {
                    case Accelerators.Exit:
                        this.Close();
                        break;
                    case Accelerators.Save:
                        SaveData();
                        break;
                    case Accelerators.Search:
                        // Search opens the client or the index search depending on which text box
                        // has focus; anywhere else it does nothing.
                        if (tbIDPlatnika.Focused)
                            Wyszukaj_Klienta();
                        if (tbIndeks.Focused)
                            WyszukajIndeks();
                        break;
                }
                e.Handled = true;
            }
        }

        /// <summary>
        /// Choosing an assortment clears WK and Indeks, and cbWK_Leave clears Asortyment, so a row
        /// ends up with a group or a stock file, not both.
        /// </summary>
        private void cbAsortyment_Leave(object sender, EventArgs e)
        {
            if (cbAsortyment.SelectedItem != null)
            {
                // Binding 0 is the only binding, the SelectedValue one added in OpenData; writing
                // it first stores the selection before the other columns are cleared.
                cbAsortyment.DataBindings[0].WriteValue();
                drv["WK"] = DBNull.Value;
                drv["Indeks"] = DBNull.Value;
                bs.ResetCurrentItem();
            }
        }

        /// <summary>
        /// Mirror of cbAsortyment_Leave, except Indeks is kept because it belongs to the stock
        /// file.
        /// </summary>
        private void cbWK_Leave(object sender, EventArgs e)
        {
            if (cbWK.SelectedItem != null)
            {
                cbWK.DataBindings[0].WriteValue();
                drv["Asortyment"] = DBNull.Value;
                bs.ResetCurrentItem();
            }
        }

        /// <summary>
        /// With AutoValidate EnableAllowFocusChange, cancelling only shows the error and focus may
        /// still move; SaveData's ValidateChildren repeats the check.
        /// </summary>
        private void tbIDPlatnika_Validating(object sender, CancelEventArgs e)
        {
            if (!tbIDPlatnika.Enabled)
                return;

            // In query-only mode the box is disabled and the check is skipped, since the buyer id
            // is supplied later by the caller.
            e.Cancel = !SprawdzPlatnika();
            if (e.Cancel)
                errorProv.SetError(tbIDPlatnika, "Nieprawidłowy ID płatnika");
        }

        private void tbIDPlatnika_Validated(object sender, EventArgs e)
        {
            errorProv.SetError(tbIDPlatnika, string.Empty);
        }

        /// <summary>
        /// An empty index passes because the index is optional next to a stock file.
        /// </summary>
        private void tbIndeks_Validating(object sender, CancelEventArgs e)
        {
            if (tbIndeks.Text.Length == 0)
                return;

            var wk = cbWK.SelectedItem == null ? (short)-1 : Convert.ToInt16(cbWK.SelectedValue);
            e.Cancel = !SprawdzIndeks(wk, tbIndeks.Text);
            if (e.Cancel)
                errorProv.SetError(tbIndeks, "Nieprawidłowy indeks");
        }

        private void tbIndeks_Validated(object sender, EventArgs e)
        {
            errorProv.SetError(tbIndeks, string.Empty);
        }

        /// <summary>
        /// Without the right requested by the first call the form closes at once; otherwise a true
        /// result from the same call SaveData makes leaves the form read-only by disabling Zapisz.
        /// </summary>
        private void F_Upusty_Add_Shown(object sender, EventArgs e)
        {
            if (!CommonInfo.LoginHasAppsRights("H", false, true))
            {
                Close();
                return;
            }
            if (CommonInfo.LoginHasAppsRights("H", true))
                btnSave.Enabled = false;
        }

        private void btnKlient_Click(object sender, EventArgs e)
        {
            Wyszukaj_Klienta();
        }

        private void btnIndeks_Click(object sender, EventArgs e)
        {
            WyszukajIndeks();
        }

        /// <summary>
        /// components owns the tool tip and error provider created in InitializeComponent.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer layout and event wiring; the search and exit buttons have CausesValidation off,
        /// so clicking them does not run the focused box's Validating check.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            Label lblUzytkownik;
            Label lblAktualizacja;
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(F_Upusty_Add));
            this.gbNabywca = new GroupBox();
            this.lblNazwaFirmy = new Label();
            this.tbIDPlatnika = new gnTextBoxCtrl();
            this.btnKlient = new Button();
            this.gbAsortyment = new GroupBox();
            this.lblAsortyment = new Label();
            this.cbAsortyment = new ComboBox();
            this.lblLUB = new Label();
            this.gbKartoteka = new GroupBox();
            this.lblOpcja = new Label();
            this.lblNazwaIndeksu = new Label();
            this.tbIndeks = new gnTextBoxCtrl();
            this.btnIndeks = new Button();
            this.cbWK = new gnComboBoxCtrlEx();
            this.lblWK = new Label();
            this.dgWysokoscUpustu = new GroupBox();
            this.tbUpustProcent = new gnTextBoxCtrl();
            this.label1 = new Label();
            this.btnExit = new Button();
            this.btnSave = new Button();
            this.tbUzytkownik = new gnTextBoxCtrl();
            this.tbAktualizacja = new gnTextBoxCtrl();
            this.toolTip = new ToolTip(this.components);
            this.errorProv = new ErrorProvider(this.components);
            lblUzytkownik = new Label();
            lblAktualizacja = new Label();
            this.gbNabywca.SuspendLayout();
            this.gbAsortyment.SuspendLayout();
            this.gbKartoteka.SuspendLayout();
            this.dgWysokoscUpustu.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.errorProv)).BeginInit();
            this.SuspendLayout();
            // 
            // lblUzytkownik
            // 
            lblUzytkownik.AutoSize = true;
            lblUzytkownik.Location = new Point(269, 362);
            lblUzytkownik.Name = "lblUzytkownik";
            lblUzytkownik.Size = new Size(40, 15);
            lblUzytkownik.TabIndex = 23;
            lblUzytkownik.Text = "przez:";
            // 
            // lblAktualizacja
            // 
            lblAktualizacja.AutoSize = true;
            lblAktualizacja.Location = new Point(14, 362);
            lblAktualizacja.Name = "lblAktualizacja";
            lblAktualizacja.Size = new Size(75, 15);
            lblAktualizacja.TabIndex = 21;
            lblAktualizacja.Text = "Aktualizacja:";
            // 
            // gbNabywca
            // 
            this.gbNabywca.Controls.Add(this.lblNazwaFirmy);
            this.gbNabywca.Controls.Add(this.tbIDPlatnika);
            this.gbNabywca.Controls.Add(this.btnKlient);
            this.gbNabywca.Location = new Point(12, 12);
            this.gbNabywca.Name = "gbNabywca";
            this.gbNabywca.Size = new Size(674, 47);
            this.gbNabywca.TabIndex = 0;
            this.gbNabywca.TabStop = false;
            this.gbNabywca.Text = "Nabywca / płatnik";
            // 
            // lblNazwaFirmy
            // 
            this.lblNazwaFirmy.Location = new Point(220, 20);
            this.lblNazwaFirmy.Name = "lblNazwaFirmy";
            this.lblNazwaFirmy.Size = new Size(448, 18);
            this.lblNazwaFirmy.TabIndex = 13;
            this.lblNazwaFirmy.Text = "...";
            // 
            // tbIDPlatnika
            // 
            this.tbIDPlatnika.AllowInputCharacters = gnTextBoxCtrl.CharactersAllowed.DigitsOnly;
            this.tbIDPlatnika.AllowNegativeSign = false;
            this.tbIDPlatnika.AutoSelectText = false;
            this.tbIDPlatnika.FocusedBackColor = Color.LemonChiffon;
            this.tbIDPlatnika.FocusedForeColor = Color.Black;
            this.tbIDPlatnika.Location = new Point(130, 17);
            this.tbIDPlatnika.Name = "tbIDPlatnika";
            this.tbIDPlatnika.Size = new Size(84, 21);
            this.tbIDPlatnika.TabIndex = 12;
            this.tbIDPlatnika.Validated += new EventHandler(this.tbIDPlatnika_Validated);
            this.tbIDPlatnika.Validating += new CancelEventHandler(this.tbIDPlatnika_Validating);
            // 
            // btnKlient
            // 
            this.btnKlient.CausesValidation = false;
            this.btnKlient.FlatAppearance.BorderSize = 0;
            this.btnKlient.FlatStyle = FlatStyle.Flat;
            this.btnKlient.Image = ((Image)(resources.GetObject("btnKlient.Image")));
            this.btnKlient.ImageAlign = ContentAlignment.MiddleRight;
            this.btnKlient.Location = new Point(8, 17);
            this.btnKlient.Name = "btnKlient";
            this.btnKlient.Size = new Size(88, 23);
            this.btnKlient.TabIndex = 10;
            this.btnKlient.TabStop = false;
            this.btnKlient.Text = "&Nabywca";
            this.btnKlient.TextAlign = ContentAlignment.MiddleLeft;
            this.btnKlient.UseVisualStyleBackColor = true;
            this.btnKlient.Click += new EventHandler(this.btnKlient_Click);
            // 
            // gbAsortyment
            // 
            this.gbAsortyment.Controls.Add(this.lblAsortyment);
            this.gbAsortyment.Controls.Add(this.cbAsortyment);
            this.gbAsortyment.Location = new Point(12, 65);
            this.gbAsortyment.Name = "gbAsortyment";
            this.gbAsortyment.Size = new Size(674, 47);
            this.gbAsortyment.TabIndex = 1;
            this.gbAsortyment.TabStop = false;
            this.gbAsortyment.Text = "Upust na asortyment";
            // 
            // lblAsortyment
            // 
            this.lblAsortyment.AutoSize = true;
            this.lblAsortyment.Font = new Font("Microsoft Sans Serif", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(238)));
            this.lblAsortyment.Location = new Point(6, 21);
            this.lblAsortyment.Name = "lblAsortyment";
            this.lblAsortyment.Size = new Size(67, 15);
            this.lblAsortyment.TabIndex = 4;
            this.lblAsortyment.Text = "Asortyment";
            // 
            // cbAsortyment
            // 
            this.cbAsortyment.AutoCompleteMode = AutoCompleteMode.SuggestAppend;
            this.cbAsortyment.AutoCompleteSource = AutoCompleteSource.ListItems;
            this.cbAsortyment.FormattingEnabled = true;
            this.cbAsortyment.Location = new Point(130, 18);
            this.cbAsortyment.Name = "cbAsortyment";
            this.cbAsortyment.Size = new Size(538, 23);
            this.cbAsortyment.TabIndex = 5;
            this.cbAsortyment.Leave += new EventHandler(this.cbAsortyment_Leave);
            // 
            // lblLUB
            // 
            this.lblLUB.AutoSize = true;
            this.lblLUB.Location = new Point(18, 126);
            this.lblLUB.Name = "lblLUB";
            this.lblLUB.Size = new Size(31, 15);
            this.lblLUB.TabIndex = 2;
            this.lblLUB.Text = "Lub:";
            // 
            // gbKartoteka
            // 
            this.gbKartoteka.Controls.Add(this.lblOpcja);
            this.gbKartoteka.Controls.Add(this.lblNazwaIndeksu);
            this.gbKartoteka.Controls.Add(this.tbIndeks);
            this.gbKartoteka.Controls.Add(this.btnIndeks);
            this.gbKartoteka.Controls.Add(this.cbWK);
            this.gbKartoteka.Controls.Add(this.lblWK);
            this.gbKartoteka.Location = new Point(12, 153);
            this.gbKartoteka.Name = "gbKartoteka";
            this.gbKartoteka.Size = new Size(773, 113);
            this.gbKartoteka.TabIndex = 3;
            this.gbKartoteka.TabStop = false;
            this.gbKartoteka.Text = "Upust na kartotekę";
            // 
            // lblOpcja
            // 
            this.lblOpcja.AutoSize = true;
            this.lblOpcja.Location = new Point(9, 56);
            this.lblOpcja.Name = "lblOpcja";
            this.lblOpcja.Size = new Size(120, 15);
            this.lblOpcja.TabIndex = 12;
            this.lblOpcja.Text = "+ opcjonalnie Indeks";
            // 
            // lblNazwaIndeksu
            // 
            this.lblNazwaIndeksu.ForeColor = SystemColors.HotTrack;
            this.lblNazwaIndeksu.Location = new Point(333, 78);
            this.lblNazwaIndeksu.Name = "lblNazwaIndeksu";
            this.lblNazwaIndeksu.Size = new Size(434, 20);
            this.lblNazwaIndeksu.TabIndex = 11;
            this.lblNazwaIndeksu.Text = "...";
            // 
            // tbIndeks
            // 
            this.tbIndeks.AutoSelectText = false;
            this.tbIndeks.CharacterCasing = CharacterCasing.Upper;
            this.tbIndeks.FocusedBackColor = Color.LemonChiffon;
            this.tbIndeks.FocusedForeColor = Color.Black;
            this.tbIndeks.Location = new Point(130, 77);
            this.tbIndeks.Name = "tbIndeks";
            this.tbIndeks.Size = new Size(197, 21);
            this.tbIndeks.TabIndex = 10;
            this.tbIndeks.Validated += new EventHandler(this.tbIndeks_Validated);
            this.tbIndeks.Validating += new CancelEventHandler(this.tbIndeks_Validating);
            // 
            // btnIndeks
            // 
            this.btnIndeks.CausesValidation = false;
            this.btnIndeks.FlatAppearance.BorderSize = 0;
            this.btnIndeks.FlatStyle = FlatStyle.Flat;
            this.btnIndeks.Image = ((Image)(resources.GetObject("btnIndeks.Image")));
            this.btnIndeks.ImageAlign = ContentAlignment.MiddleRight;
            this.btnIndeks.Location = new Point(6, 74);
            this.btnIndeks.Name = "btnIndeks";
            this.btnIndeks.Size = new Size(75, 27);
            this.btnIndeks.TabIndex = 8;
            this.btnIndeks.TabStop = false;
            this.btnIndeks.Text = "&Indeks";
            this.btnIndeks.TextAlign = ContentAlignment.MiddleLeft;
            this.btnIndeks.UseVisualStyleBackColor = true;
            this.btnIndeks.Click += new EventHandler(this.btnIndeks_Click);
            // 
            // cbWK
            // 
            this.cbWK.AutoCompleteMode = AutoCompleteMode.SuggestAppend;
            this.cbWK.AutoCompleteSource = AutoCompleteSource.ListItems;
            this.cbWK.DisplayMemberColList = new string[] { "Nazwa", "WK" };
            this.cbWK.FocusedBackColor = Color.LemonChiffon;
            this.cbWK.FocusedForeColor = Color.Black;
            this.cbWK.FormattingEnabled = true;
            this.cbWK.Location = new Point(130, 29);
            this.cbWK.Name = "cbWK";
            this.cbWK.Size = new Size(338, 22);
            this.cbWK.TabIndex = 1;
            this.cbWK.Leave += new EventHandler(this.cbWK_Leave);
            // 
            // lblWK
            // 
            this.lblWK.AutoSize = true;
            this.lblWK.Location = new Point(9, 32);
            this.lblWK.Name = "lblWK";
            this.lblWK.Size = new Size(26, 15);
            this.lblWK.TabIndex = 0;
            this.lblWK.Text = "WK";
            // 
            // dgWysokoscUpustu
            // 
            this.dgWysokoscUpustu.Controls.Add(this.tbUpustProcent);
            this.dgWysokoscUpustu.Controls.Add(this.label1);
            this.dgWysokoscUpustu.Location = new Point(12, 282);
            this.dgWysokoscUpustu.Name = "dgWysokoscUpustu";
            this.dgWysokoscUpustu.Size = new Size(773, 47);
            this.dgWysokoscUpustu.TabIndex = 4;
            this.dgWysokoscUpustu.TabStop = false;
            this.dgWysokoscUpustu.Text = "Wartość";
            // 
            // tbUpustProcent
            // 
            this.tbUpustProcent.AllowInputCharacters = gnTextBoxCtrl.CharactersAllowed.DigitsWithDot;
            this.tbUpustProcent.AutoSelectText = false;
            this.tbUpustProcent.FocusedBackColor = Color.LemonChiffon;
            this.tbUpustProcent.FocusedForeColor = Color.Black;
            this.tbUpustProcent.Location = new Point(130, 20);
            this.tbUpustProcent.Name = "tbUpustProcent";
            this.tbUpustProcent.Size = new Size(100, 21);
            this.tbUpustProcent.TabIndex = 14;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new Point(9, 23);
            this.label1.Name = "label1";
            this.label1.Size = new Size(115, 15);
            this.label1.TabIndex = 13;
            this.label1.Text = "Wysokość upustu %";
            // 
            // btnExit
            // 
            this.btnExit.Anchor = ((AnchorStyles)((AnchorStyles.Top | AnchorStyles.Right)));
            this.btnExit.CausesValidation = false;
            this.btnExit.DialogResult = DialogResult.Cancel;
            this.btnExit.Image = ((Image)(resources.GetObject("btnExit.Image")));
            this.btnExit.ImageAlign = ContentAlignment.MiddleLeft;
            this.btnExit.Location = new Point(699, 43);
            this.btnExit.Name = "btnExit";
            this.btnExit.Size = new Size(86, 25);
            this.btnExit.TabIndex = 18;
            this.btnExit.Text = "Zakończ";
            this.btnExit.TextAlign = ContentAlignment.MiddleRight;
            this.btnExit.UseVisualStyleBackColor = true;
            this.btnExit.Click += new EventHandler(this.btnExit_Click);
            // 
            // btnSave
            // 
            this.btnSave.Anchor = ((AnchorStyles)((AnchorStyles.Top | AnchorStyles.Right)));
            this.btnSave.Image = ((Image)(resources.GetObject("btnSave.Image")));
            this.btnSave.ImageAlign = ContentAlignment.MiddleLeft;
            this.btnSave.Location = new Point(699, 12);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new Size(86, 25);
            this.btnSave.TabIndex = 17;
            this.btnSave.Text = "Zapisz";
            this.btnSave.TextAlign = ContentAlignment.MiddleRight;
            this.btnSave.UseVisualStyleBackColor = true;
            this.btnSave.Click += new EventHandler(this.btnSave_Click);
            // 
            // tbUzytkownik
            // 
            this.tbUzytkownik.AutoSelectText = false;
            this.tbUzytkownik.Enabled = false;
            this.tbUzytkownik.FocusedBackColor = Color.LemonChiffon;
            this.tbUzytkownik.FocusedForeColor = Color.Black;
            this.tbUzytkownik.Location = new Point(315, 359);
            this.tbUzytkownik.Name = "tbUzytkownik";
            this.tbUzytkownik.Size = new Size(256, 21);
            this.tbUzytkownik.TabIndex = 24;
            this.tbUzytkownik.TabStop = false;
            // 
            // tbAktualizacja
            // 
            this.tbAktualizacja.AutoSelectText = false;
            this.tbAktualizacja.Enabled = false;
            this.tbAktualizacja.FocusedBackColor = Color.LemonChiffon;
            this.tbAktualizacja.FocusedForeColor = Color.Black;
            this.tbAktualizacja.Location = new Point(95, 359);
            this.tbAktualizacja.Name = "tbAktualizacja";
            this.tbAktualizacja.Size = new Size(168, 21);
            this.tbAktualizacja.TabIndex = 22;
            this.tbAktualizacja.TabStop = false;
            // 
            // errorProv
            // 
            this.errorProv.ContainerControl = this;
            // 
            // F_Upusty_Add
            // 
            this.AutoScaleDimensions = new SizeF(7F, 15F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.AutoValidate = AutoValidate.EnableAllowFocusChange;
            this.CancelButton = this.btnExit;
            this.ClientSize = new Size(797, 386);
            this.Controls.Add(lblUzytkownik);
            this.Controls.Add(this.tbUzytkownik);
            this.Controls.Add(lblAktualizacja);
            this.Controls.Add(this.tbAktualizacja);
            this.Controls.Add(this.btnExit);
            this.Controls.Add(this.btnSave);
            this.Controls.Add(this.dgWysokoscUpustu);
            this.Controls.Add(this.gbKartoteka);
            this.Controls.Add(this.lblLUB);
            this.Controls.Add(this.gbAsortyment);
            this.Controls.Add(this.gbNabywca);
            this.Font = new Font("Microsoft Sans Serif", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(238)));
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "F_Upusty_Add";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = FormStartPosition.CenterParent;
            this.Text = "Upusty klienta dodawanie/edycja";
            this.Load += new EventHandler(this.F_Upusty_Add_Load);
            this.Shown += new EventHandler(this.F_Upusty_Add_Shown);
            this.KeyDown += new KeyEventHandler(this.F_Upusty_Add_KeyDown);
            this.gbNabywca.ResumeLayout(false);
            this.gbNabywca.PerformLayout();
            this.gbAsortyment.ResumeLayout(false);
            this.gbAsortyment.PerformLayout();
            this.gbKartoteka.ResumeLayout(false);
            this.gbKartoteka.PerformLayout();
            this.dgWysokoscUpustu.ResumeLayout(false);
            this.dgWysokoscUpustu.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.errorProv)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
