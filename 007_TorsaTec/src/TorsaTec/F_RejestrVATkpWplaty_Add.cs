/*
 * Lets a user add or edit one payment row in tblRejestrVATWplaty that belongs to a register entry.
 * The form shows the invoice total, the VAT total, what other payments already cover and what
 * remains. On Load the payment-method list is filled first. OpenData then fills a DataTable
 * through a SqlDataAdapter with hand-written INSERT and UPDATE commands, binds the controls to it
 * through a BindingSource, and either adds a new row (ID -1) or opens the loaded row for editing.
 * CalculateRest recomputes both remainders whenever an amount changes. SaveData validates, writes
 * the row, resets Przel on the entry and closes with OK; choosing another entry in the search
 * dialog reloads the totals.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using System.Data;
using Microsoft.Data.SqlClient;
using lanroVio;
using gnCommonControls;

namespace TorsaTec
{
    /// <summary>
    /// Opened with a register entry key, a payment key (-1 for a new payment) and a period symbol.
    /// After an OK result the caller can read the saved row's key through CurrID.
    /// </summary>
    public class F_RejestrVATkpWplaty_Add : System.Windows.Forms.Form
    {

        private readonly FormSettingStore frmSettings;

        /// <summary>
        /// The row being edited, shared by saving, searching and both copy buttons. It is set in
        /// OpenData, either to the row added by AddNew or to the loaded row, and is null until
        /// OpenData gets past its try block.
        /// </summary>
        private System.Data.DataRowView drv;
        /// <summary>
        /// Fill loads the row and Update writes it back, using the INSERT or UPDATE command built
        /// in OpenData according to the row state.
        /// </summary>
        private SqlDataAdapter da;
        SqlConnection conn;
        /// <summary>
        /// Payment key, where -1 marks a new payment. It is also excluded from the sum of other
        /// payments, so the edited row is not counted as already paid.
        /// </summary>
        private readonly int _ID;
        /// <summary>
        /// Not readonly because the search dialog can switch the entry. After a switch, totals,
        /// validation and the Przel reset in SaveData all use the new value.
        /// </summary>
        private int _IDRej;
        private readonly string _symbOkresu;
        /// <summary>
        /// The -1 initializer is overwritten in the constructor with CommonInfo.CurrentIDContext.
        /// The value limits the search dialog to tblRejestrP rows whose JK matches.
        /// </summary>
        private readonly short _JK = -1;

        readonly System.Data.DataTable dt = new();
        System.Data.DataTable dtRejVAT = new();
        /// <summary>
        /// Replaced through the out parameter of OpenDictinaries. It becomes the combo's data
        /// source only when that query reports success.
        /// </summary>
        System.Data.DataTable tslSposobyZaplat = new();

        readonly BindingSource bs = new();

        private System.ComponentModel.IContainer components;
        private gnTextBoxCtrl tbZaplacono;
        private Label lblZaplacono;
        private Button btnExit;
        private Button btnSave;
        private TextBox tbAktualizacja;
        private TextBox tbUzytkownik;
        private gnTextBoxCtrl tbKwota;
        private Label lblKwotaFaktury;
        private gnDateTimePicker dtpTermin;
        private Label lblTerminZaplaty;
        private Label lblSposobZaplaty;
        private gnComboBoxCtrl cbSposobyZaplat;
        private Button btnFaktura;
        private gnTextBoxCtrl tbRejestrVat;
        private ErrorProvider errorProv;
        private gnTextBoxCtrl tbPozostalo;
        private Label label1;
        private gnTextBoxCtrl tbKwotaFaktury;
        private Label label2;
        private Button btnPrzepisz;
        private Label lblWalutaFaktury;
        private Label lblWaluta;
        private Panel panSuma;
        private Button btnPrzepiszVAT;
        private Label lblPodzielonaPlatnosc;
        private gnTextBoxCtrl tbKwotaFakturyVAT;
        private Label lblKwotaFakturyVAT;
        private gnTextBoxCtrl tbPozostaloVAT;
        private Label lblPozostaloVAT;
        private gnTextBoxCtrl tbZaplVAT;
        private Label lblZaplVAT;
        private gnTextBoxCtrl tbKwotaVAT;
        private Label lblKwotaVAT;


        /// <summary>
        /// Only stores the keys. Data loading waits for the Load event, so the bindings and drv do
        /// not exist yet when the constructor returns.
        /// </summary>
        public F_RejestrVATkpWplaty_Add(int ID_RejestrP, int IDPoz, string symbOkresu)
        {
            InitializeComponent();

            _ID = IDPoz;
            _IDRej = ID_RejestrP;
            _symbOkresu = symbOkresu;

            frmSettings = new FormSettingStore(Name);

            _JK = (short)CommonInfo.CurrentIDContext;
        }


        /// <summary>
        /// For a new row, the ID comes back from the INSERT's trailing SELECT during da.Update, so
        /// read this after a successful save.
        /// </summary>
        public int CurrID => System.Convert.ToInt32(drv["ID"]);


        /// <summary>
        /// ValidateChildren raises Validating on every enabled child control. This runs the
        /// zero-amount, VAT-limit, payment-method and register-entry checks even for fields the
        /// user never focused. Validate then checks the active control.
        /// </summary>
        private void SaveData()
        {

            if (ValidateChildren(ValidationConstraints.Enabled))
            {

                if (Validate())
                {
                    // The user and time are stamped before EndEdit so they reach the Current row
                    // version that the command parameters read.
                    drv["Uzytkownik"] = CommonInfo.LoginName;
                    drv["Aktualizacja"] = DateTime.Now;
                    // EndEdit commits the pending edit, including the BeginEdit opened in OpenData
                    // for an existing row. Without it the parameters would not see the edited
                    // values.
                    bs.EndEdit();

                    // Update sends the INSERT for an added row or the UPDATE for a modified one.
                    // Exceptions are not caught in this method.
                    da.Update(dt);

                    // Clears Przel on every tblRejestrVAT row of the current entry, after both new
                    // and edited payments.
                    CommonInfo.ExecuteNonQuerySQL(string.Format("UPDATE tblRejestrVAT SET Przel=0 WHERE ID_RejestrP={0}", _IDRej));

                    DialogResult = DialogResult.OK;

                    Close();
                }

            }
            else
            {
                // Shown only when a child control fails validation. If ValidateChildren passes but
                // Validate returns false, the form stays open without a message.
                _ = System.Windows.Forms.MessageBox.Show("Nie wszystkie pola zostały prawidłowo wypełnione",
                                 "UWaga", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }

        }


        /// <summary>
        /// If building the adapter or Fill throws, b stays false and only the message is shown. No
        /// bindings are made and drv stays null.
        /// </summary>
        private void OpenData()
        {

            bool b = false;

            try
            {
                conn = CommonInfo.NewConnection(CommonInfo.ConnectionString);

                var s = string.Format("select * from tblRejestrVATWplaty WHERE ID={0}", _ID);

                var cmd = new SqlCommand(s, conn);

                // AddWithKey brings the table's key information into the schema on Fill, even when
                // no row comes back.
                da = new SqlDataAdapter(cmd)
                {
                    MissingSchemaAction = MissingSchemaAction.AddWithKey
                };

                // The SELECT on SCOPE_IDENTITY returns the inserted row, and the adapter maps it
                // back into the DataRow. That is how the new ID reaches drv and CurrID.
                var cb = new SqlCommand { CommandText = @"INSERT INTO tblRejestrVATWplaty
                                                        ( ID_RejestrVAT, Kwota, KwotaVAT, DataWplaty, SposobZaplaty, Aktualizacja, Uzytkownik)
                                                        VALUES 
                                                        (@ID_RejestrVAT, @Kwota, @KwotaVAT, @DataWplaty, @SposobZaplaty, @Aktualizacja, @Uzytkownik);
                                                        SELECT * FROM tblRejestrVatWplaty WHERE ID=SCOPE_IDENTITY()", Connection = da.SelectCommand.Connection };
                // Each parameter reads the column of the same name from the row's Current version.
                // A column name must therefore match here, in the SQL text and in the table.
                string p_name = "ID_RejestrVAT";
                _ = cb.Parameters.Add(new SqlParameter("@" + p_name, SqlDbType.Int));
                cb.Parameters["@" + p_name].SourceVersion = DataRowVersion.Current;
                cb.Parameters["@" + p_name].SourceColumn = p_name;
                p_name = "Kwota";
                _ = cb.Parameters.Add(new SqlParameter("@" + p_name, SqlDbType.Money));
                cb.Parameters["@" + p_name].SourceVersion = DataRowVersion.Current;
                cb.Parameters["@" + p_name].SourceColumn = p_name;
                p_name = "KwotaVAT";
                _ = cb.Parameters.Add(new SqlParameter("@" + p_name, SqlDbType.Money));
                cb.Parameters["@" + p_name].SourceVersion = DataRowVersion.Current;
                cb.Parameters["@" + p_name].SourceColumn = p_name;
                p_name = "DataWplaty";
                _ = cb.Parameters.Add(new SqlParameter("@" + p_name, SqlDbType.DateTime));
                cb.Parameters["@" + p_name].SourceVersion = DataRowVersion.Current;
                cb.Parameters["@" + p_name].SourceColumn = p_name;
                p_name = "SposobZaplaty";
                _ = cb.Parameters.Add(new SqlParameter("@" + p_name, SqlDbType.NVarChar));
                cb.Parameters["@" + p_name].SourceVersion = DataRowVersion.Current;
                cb.Parameters["@" + p_name].SourceColumn = p_name;
                p_name = "Aktualizacja";
                _ = cb.Parameters.Add(new SqlParameter("@" + p_name, SqlDbType.DateTime));
                cb.Parameters["@" + p_name].SourceVersion = DataRowVersion.Current;
                cb.Parameters["@" + p_name].SourceColumn = p_name;
                p_name = "Uzytkownik";
                _ = cb.Parameters.Add(new SqlParameter("@" + p_name, SqlDbType.NVarChar));
                cb.Parameters["@" + p_name].SourceVersion = DataRowVersion.Current;
                cb.Parameters["@" + p_name].SourceColumn = p_name;

                // The row is located by @ID, read from the Current version like the other
                // parameters. Changing the ID column before saving would target a different row.
                var cm = new SqlCommand { CommandText = @"UPDATE tblRejestrVatWplaty SET
                                                        ID_RejestrVAT=@ID_RejestrVAT, Kwota=@Kwota, KwotaVAT=@KwotaVAT, DataWplaty=@DataWplaty, SposobZaplaty=@SposobZaplaty, 
                                                        Aktualizacja=@Aktualizacja, Uzytkownik=@Uzytkownik
                                                        WHERE ID=@ID", Connection = da.SelectCommand.Connection };
                p_name = "ID";
                _ = cm.Parameters.Add(new SqlParameter("@" + p_name, SqlDbType.Int));
                cm.Parameters["@" + p_name].SourceVersion = DataRowVersion.Current;
                cm.Parameters["@" + p_name].SourceColumn = p_name;
                p_name = "ID_RejestrVAT";
                _ = cm.Parameters.Add(new SqlParameter("@" + p_name, SqlDbType.Int));
                cm.Parameters["@" + p_name].SourceVersion = DataRowVersion.Current;
                cm.Parameters["@" + p_name].SourceColumn = p_name;
                p_name = "Kwota";
                _ = cm.Parameters.Add(new SqlParameter("@" + p_name, SqlDbType.Money));
                cm.Parameters["@" + p_name].SourceVersion = DataRowVersion.Current;
                cm.Parameters["@" + p_name].SourceColumn = p_name;
                p_name = "KwotaVAT";
                _ = cm.Parameters.Add(new SqlParameter("@" + p_name, SqlDbType.Money));
                cm.Parameters["@" + p_name].SourceVersion = DataRowVersion.Current;
                cm.Parameters["@" + p_name].SourceColumn = p_name;
                p_name = "DataWplaty";
                _ = cm.Parameters.Add(new SqlParameter("@" + p_name, SqlDbType.DateTime));
                cm.Parameters["@" + p_name].SourceVersion = DataRowVersion.Current;
                cm.Parameters["@" + p_name].SourceColumn = p_name;
                p_name = "SposobZaplaty";
                _ = cm.Parameters.Add(new SqlParameter("@" + p_name, SqlDbType.NVarChar));
                cm.Parameters["@" + p_name].SourceVersion = DataRowVersion.Current;
                cm.Parameters["@" + p_name].SourceColumn = p_name;
                p_name = "Aktualizacja";
                _ = cm.Parameters.Add(new SqlParameter("@" + p_name, SqlDbType.DateTime));
                cm.Parameters["@" + p_name].SourceVersion = DataRowVersion.Current;
                cm.Parameters["@" + p_name].SourceColumn = p_name;
                p_name = "Uzytkownik";
                _ = cm.Parameters.Add(new SqlParameter("@" + p_name, SqlDbType.NVarChar));
                cm.Parameters["@" + p_name].SourceVersion = DataRowVersion.Current;
                cm.Parameters["@" + p_name].SourceColumn = p_name;


                da.InsertCommand = cb;
                da.UpdateCommand = cm;

                // Fill brings the schema and any row with that ID. The binding source then edits
                // its current row.
                _ = da.Fill(dt);
                b = true;
            }
            catch (Exception ex)
            {
                _ = MessageBox.Show(ex.Message);
            }

            if (b)
            {
                bs.DataSource = dt;
                // The entry key is bound to Tag rather than Text. The Format handler writes a
                // readable description into Text, so the stored key and the shown label stay
                // separate.
                var bind = new Binding("Tag", bs, "ID_RejestrVAT", true);
                tbRejestrVat.DataBindings.Add(bind);
                bind.Format += tbRejestrVat_Format;

                // OnPropertyChanged pushes the selection and both amounts into the row as they
                // change, so drv already holds them when SaveData runs. N2 shows amounts with two
                // decimals.
                _ = cbSposobyZaplat.DataBindings.Add("SelectedValue", bs, "SposobZaplaty", true, DataSourceUpdateMode.OnPropertyChanged);

                _ = tbKwota.DataBindings.Add("Text", bs, "Kwota", true, DataSourceUpdateMode.OnPropertyChanged, null, "N2");
                _ = tbKwotaVAT.DataBindings.Add("Text", bs, "KwotaVAT", true, DataSourceUpdateMode.OnPropertyChanged, null, "N2");
                _ = dtpTermin.DataBindings.Add("Value", bs, "DataWplaty");
                _ = tbAktualizacja.DataBindings.Add("Text", bs, "Aktualizacja");
                _ = tbUzytkownik.DataBindings.Add("Text", bs, "Uzytkownik");

                if (_ID == -1)
                {
                    // Defaults are written into the new row before ResetBindings so the controls
                    // show zero amounts, today's date and the passed entry. The user and time
                    // stamps are set again at save.
                    _ = bs.AddNew();
                    drv = bs.Current as DataRowView;
                    drv["Kwota"] = decimal.Zero;
                    drv["KwotaVAT"] = decimal.Zero;
                    drv["DataWplaty"] = DateTime.Now.Date;
                    drv["ID_RejestrVAT"] = _IDRej;
                    drv["Aktualizacja"] = DateTime.Now;
                    drv["Uzytkownik"] = CommonInfo.LoginName;
                    bs.ResetBindings(false); // Mono: ResetCurrentItem leaves the controls of a row added with AddNew empty
                }
                else
                {
                    drv = bs.Current as DataRowView;
                    bs.ResetCurrentItem();
                    // Keeps the loaded row in edit mode until EndEdit in SaveData commits it.
                    drv.BeginEdit();
                }


                // Sums every other payment of the entry (ID<>_ID); for a new payment, -1 excludes
                // nothing. Example: an entry with payments of 100.00 and 50.00, while editing the
                // 50.00 one, shows 100.00 paid. SUM over no rows yields NULLs, which are read
                // below as zero.
                System.Data.DataTable dtw = CommonInfo.OpenSQLDataTable(string.Format("SELECT SUM(WP.Kwota) AS Kwota, SUM(WP.KwotaVAT) AS ZaplVAT FROM tblRejestrVATWplaty WP WHERE WP.ID_RejestrVAT = {0} AND ID<>{1}", _IDRej, _ID),
                                                                    false, null);
                decimal kwota = decimal.Zero;
                decimal vat = decimal.Zero;

                if (dtw.Rows.Count > 0)
                {
                    kwota = dtw.Rows[0]["Kwota"] == System.DBNull.Value ? System.Convert.ToDecimal(decimal.Zero) : System.Convert.ToDecimal(dtw.Rows[0]["Kwota"]);
                    vat = dtw.Rows[0]["ZaplVAT"] == System.DBNull.Value ? System.Convert.ToDecimal(decimal.Zero) : System.Convert.ToDecimal(dtw.Rows[0]["ZaplVAT"]);
                }

                tbZaplacono.Text = kwota.ToString("N2");
                tbZaplVAT.Text = vat.ToString("N2");

                // The first tblRejestrVat row of the entry supplies the currency and the invoice
                // amount. Kwota is used when the currency is empty or equals the system currency
                // from GetSysVarsText; otherwise KwotaW is used, with DBNull read as zero.
                dtRejVAT = new System.Data.DataTable();
                dtRejVAT = CommonInfo.OpenSQLDataTable("select * from tblRejestrVat WHERE ID_RejestrP = " + _IDRej, false, null);

                if (dtRejVAT.Rows.Count > 0)
                {
                    lblWaluta.Text = dtRejVAT.Rows[0]["IDWaluty"] as string ?? string.Empty;
                    lblWalutaFaktury.Text = lblWaluta.Text;

                    string walutaPLN = FormSettingStore.GetSysVarsText(string.Empty, "WAL", "PL", CommonInfo.ConnectionString, string.Empty, -1);

                    if ((lblWaluta.Text == string.Empty) || (lblWaluta.Text.Equals(walutaPLN)))
                    {
                        kwota = (decimal)dtRejVAT.Rows[0]["Kwota"];
                    }
                    else
                    {
                        kwota = dtRejVAT.Rows[0]["KwotaW"] == System.DBNull.Value ? System.Convert.ToDecimal(decimal.Zero) : System.Convert.ToDecimal(dtRejVAT.Rows[0]["KwotaW"]);
                    }
                }

                tbKwotaFaktury.Text = kwota.ToString("N2");
                // The VAT total is the sum of KwotaVAT over the entry's rows in tblRejestrVatSzcz.
                tbKwotaFakturyVAT.Text = System.Convert.ToDecimal(CommonInfo.ReturnSingleValueFromSQL(string.Format("SELECT SUM(KwotaVAT) FROM tblRejestrVatSzcz WHERE ID_RejestrVAT={0}", _IDRej))).ToString("N2");

                // Runs last because CalculateRest parses the text of the boxes filled above.
                CalculateRest();
            }
        }


        /// <summary>
        /// Must run before OpenData binds SelectedValue, so the combo already has items to match
        /// the row's SposobZaplaty. Nazwa serves as both the shown text and the stored value.
        /// </summary>
        private void OpenDictinaries()
        {
            string s = "select Nazwa from tslSposobyZaplat ORDER BY nazwa";

            if (CommonInfo.OpenSQLDataTable(s, out tslSposobyZaplat, false, null))
            {
                cbSposobyZaplat.DataSource = tslSposobyZaplat;
                cbSposobyZaplat.DisplayMember = "Nazwa";
                cbSposobyZaplat.ValueMember = "Nazwa";
            }
        }


        /// <summary>
        /// Repeats OpenData's total queries for the current _IDRej and is used after the search
        /// dialog switches entry. It refills the four total boxes but leaves the remainders to
        /// CalculateRest.
        /// </summary>
        private void CalcutateSum()
        {
            System.Data.DataTable dtw = CommonInfo.OpenSQLDataTable(string.Format("SELECT SUM(WP.Kwota) AS Kwota, SUM(WP.KwotaVAT) AS ZaplVAT FROM tblRejestrVATWplaty WP WHERE WP.ID_RejestrVAT = {0} AND ID<>{1}", _IDRej, _ID),
                                                                    false, null);
            decimal kwota = decimal.Zero;
            decimal vat = decimal.Zero;

            if (dtw.Rows.Count > 0)
            {
                kwota = dtw.Rows[0]["Kwota"] == System.DBNull.Value ? System.Convert.ToDecimal(decimal.Zero) : System.Convert.ToDecimal(dtw.Rows[0]["Kwota"]);
                vat = dtw.Rows[0]["ZaplVAT"] == System.DBNull.Value ? System.Convert.ToDecimal(decimal.Zero) : System.Convert.ToDecimal(dtw.Rows[0]["ZaplVAT"]);
            }

            tbZaplacono.Text = kwota.ToString("N2");
            tbZaplVAT.Text = vat.ToString("N2");

            dtRejVAT = new System.Data.DataTable();
            dtRejVAT = CommonInfo.OpenSQLDataTable("select * from tblRejestrVat WHERE ID_RejestrP = " + _IDRej, false, null);

            if (dtRejVAT.Rows.Count > 0)
            {
                lblWaluta.Text = dtRejVAT.Rows[0]["IDWaluty"] as string ?? string.Empty;
                lblWalutaFaktury.Text = lblWaluta.Text;

                string walutaPLN = FormSettingStore.GetSysVarsText(string.Empty, "WAL", "PL", CommonInfo.ConnectionString, string.Empty, -1);

                if ((lblWaluta.Text == string.Empty) || (lblWaluta.Text.Equals(walutaPLN)))
                {
                    kwota = (decimal)dtRejVAT.Rows[0]["Kwota"];
                }
                else
                {
                    kwota = dtRejVAT.Rows[0]["KwotaW"] == System.DBNull.Value ? System.Convert.ToDecimal(decimal.Zero) : System.Convert.ToDecimal(dtRejVAT.Rows[0]["KwotaW"]);
                }
            }

            tbKwotaFaktury.Text = kwota.ToString("N2");

            tbKwotaFakturyVAT.Text = System.Convert.ToDecimal(CommonInfo.ReturnSingleValueFromSQL(string.Format("SELECT SUM(KwotaVAT) FROM tblRejestrVatSzcz WHERE ID_RejestrVAT={0}", _IDRej))).ToString("N2");
        }


        /// <summary>
        /// Remainder is the invoice total minus other payments minus this payment, computed
        /// separately for the amount and for VAT. Example: invoice 1,000.00, paid 600.00 and this
        /// payment 150.00 give 250.00 left. VAT 230.00, paid 138.00 and this VAT 34.50 give 57.50
        /// left.
        /// </summary>
        private void CalculateRest()
        {
            var totalF = tbKwotaFaktury.Text.ParseOrDefault<decimal>();
            var totalP = tbZaplacono.Text.ParseOrDefault<decimal>();

            tbPozostalo.Text = (totalF - totalP - tbKwota.TextAsDecimal()).ToString("N2");

            totalF = tbKwotaFakturyVAT.TextAsDecimal();
            totalP = tbZaplVAT.TextAsDecimal();

            tbPozostaloVAT.Text = (totalF - totalP - tbKwotaVAT.TextAsDecimal()).ToString("N2");
        }


        /// <summary>
        /// Opens the search dialog over tblRejestrP rows with this JK, joined to tblRejestrVat to
        /// offer the payment method as an extra column. Fields4Filter, Fields4FilterType and
        /// FieldsNames are parallel, so the nth label, type code and column belong together. The
        /// period symbol pre-fills the second filter.
        /// </summary>
        private void Wyszukaj_PozDz()
        {
            using var fsea = new F_SearchForm();

            fsea.KeyField = "RP.ID";
            fsea.KeyFieldVisble = false;
            fsea.Fields4Filter = new[] { "Poz. Dz.", "Rok obr.", "Nr dokumentu", "Data dok.", "ID klienta", "Nazwa klienta", "Miasto" };
            fsea.Fields4FilterType = new[] { "N", "S", "S", "D", "N", "S", "S" };
            fsea.FieldsNames = new[] { "RP.PozDz", "RP.RokObr", "RP.Dokument", "RP.DataDok", "RP.Kontrahent", "RP.Nazwa", "RP.Miasto" };

            fsea.AddOnFields = new[] { "Sposob zapłaty" };
            fsea.AddOnFieldsNames = new[] { "SposobZaplaty" };


            fsea.DefaultField = "Nazwa";
            fsea.DefaultValues = new[] { "", _symbOkresu, "", "", "", "", "", "" };
            fsea.SearchQuery = string.Format(@"SELECT <DisplayFields> FROM tblRejestrP RP 
                                                    LEFT JOIN tblRejestrVat VS ON VS.ID_RejestrP = RP.ID
                                                    WHERE RP.JK={0} AND <SearchFields>", _JK);

            fsea.ConnectionString = CommonInfo.ConnectionString;

            if (fsea.ShowDialog() == DialogResult.OK)
            {
                // The chosen RP.ID becomes both the row's ID_RejestrVAT and _IDRej, keeping the
                // bound value and the queries in step.
                int Id = Convert.ToInt32(fsea.KeyValue);

                drv["ID_RejestrVAT"] = Id;
                _IDRej = Id;

                // Copies the found row's payment method only when none is selected, so a choice
                // the user already made is kept.
                if (cbSposobyZaplat.SelectedItem == null)
                {
                    drv["SposobZaplaty"] = fsea.CurrentRow()["SposobZaplaty"];
                }

                // ResetCurrentItem refreshes the bound controls, which reruns the Tag Format
                // handler and shows the new entry's description.
                bs.ResetCurrentItem();
                tbRejestrVat.Focus();

                CalcutateSum();
                CalculateRest();
            }
        }


        #region events

        /// <summary>
        /// Fills the dictionary first, then the data, so the SelectedValue binding finds list
        /// items.
        /// </summary>
        private void F_RejestrVATkpWplaty_Add_Load(object sender, EventArgs e)
        {
            OpenDictinaries();
            OpenData();
        }


        private void F_RejestrVATkpWplaty_Add_Shown(object sender, EventArgs e) => tbRejestrVat.Focus();


        /// <summary>
        /// Relies on KeyPreview to see keys before the focused control does. Only keys found in
        /// Parametry.accelHash are marked handled. Search acts only while the entry box has focus.
        /// </summary>
        private void F_RejestrVATkpWplaty_Add_KeyDown(object sender, KeyEventArgs e)
        {
            e.Handled = false;
            var akey = new AcceleratorKey(e.KeyData);
            if (Parametry.accelHash.ContainsKey(akey))
            {
                var fce = (Accelerators)Parametry.accelHash[e.KeyData];
                switch (fce)
                {
                    case Accelerators.Save: SaveData(); break;
                    case Accelerators.Exit: Close(); break;
                    case Accelerators.Search:
                        if (tbRejestrVat.Focused)
                        {
                            Wyszukaj_PozDz();
                        }
                        break;
                }
                e.Handled = true;
            }
        }


        private void btnSave_Click(object sender, System.EventArgs e) => SaveData();


        private void btnExit_Click(object sender, System.EventArgs e) => Close();


        /// <summary>
        /// Builds the box text from the bound entry ID as position/year plus document number.
        /// DBNull clears the text and skips the query.
        /// </summary>
        private void tbRejestrVat_Format(object sender, ConvertEventArgs e)
        {
            var sndr = sender as Binding;
            if (sndr?.Control is TextBox tb)
            {
                if (e.Value == System.DBNull.Value)
                {
                    tb.Text = "";
                    return;
                }
                tb.Text = (string)CommonInfo.ReturnSingleValueFromSQL(string.Format("select CAST(PozDz AS VARCHAR)+'/'+RokObr + ' dok.:' + Dokument AS DokPrz from tblRejestrP where ID={0}",
                                                                    Convert.ToInt32(e.Value)));
            }

        }


        /// <summary>
        /// A true result from CommonInfo.IsDigitOrDotNeg marks the key handled, so the character is
        /// not typed into the box.
        /// </summary>
        private void tbKwotaFaktury_KeyPress(object sender, KeyPressEventArgs e) => e.Handled = CommonInfo.IsDigitOrDotNeg(e.KeyChar, tbKwota);


        /// <summary>
        /// Refuses to let the combo pass validation with nothing selected. The error mark is
        /// cleared in the Validated handler below.
        /// </summary>
        private void cbSposobyZaplat_Validating(object sender, CancelEventArgs e)
        {
            e.Cancel = cbSposobyZaplat.SelectedItem == null;
            if (e.Cancel)
            {
                errorProv.SetError(cbSposobyZaplat, "Brak sposobu zapłaty");
            }
        }


        private void cbSposobyZaplat_Validated(object sender, EventArgs e) => errorProv.SetError(cbSposobyZaplat, string.Empty);


        /// <summary>
        /// Despite its name, this is wired to tbKwota's Validating event. Any payment amount that
        /// parses to zero is refused.
        /// </summary>
        private void tbKwotaFaktury_Validating(object sender, CancelEventArgs e)
        {
            if (tbKwota.Text.ParseOrDefault<decimal>() == decimal.Zero)
            {
                e.Cancel = true;
                errorProv.SetError(tbKwota, "Kwota nie może być zero");
            }
        }


        private void tbKwotaFaktury_Validated(object sender, EventArgs e) => errorProv.SetError(tbKwota, string.Empty);


        /// <summary>
        /// Both amount boxes recompute the remainders on every text change, including changes
        /// caused by binding refreshes.
        /// </summary>
        private void tbKwota_TextChanged(object sender, EventArgs e) => CalculateRest();


        private void tbKwotaVAT_TextChanged(object sender, EventArgs e) => CalculateRest();


        /// <summary>
        /// Copies the shown remainder into the payment amount. With 0 entered, the remainder equals
        /// the whole unpaid amount, so one click pays the rest. CausesValidation is false, so the
        /// button works while a field is invalid.
        /// </summary>
        private void btnPrzepisz_Click(object sender, EventArgs e)
        {
            var val = tbPozostalo.Text.ParseOrDefault<decimal>();
            drv["Kwota"] = val;
            bs.ResetCurrentItem();
            tbKwota.Focus();
        }


        private void btnPrzepiszVAT_Click(object sender, EventArgs e)
        {
            var val = tbPozostaloVAT.Text.ParseOrDefault<decimal>();
            drv["KwotaVAT"] = val;
            bs.ResetCurrentItem();
            tbKwotaVAT.Focus();
        }


        /// <summary>
        /// Refuses the entry when the current _IDRej has no tblRejestrVAT row. COUNT(*) returns an
        /// int, which the cast requires.
        /// </summary>
        private void tbRejestrVat_Validating(object sender, CancelEventArgs e)
        {
            e.Cancel = (int)CommonInfo.ReturnSingleValueFromSQL(string.Format("SELECT COUNT(*) FROM tblRejestrVAT WHERE ID_RejestrP={0}", _IDRej)) == 0;
            if (e.Cancel)
            {
                errorProv.SetError(tbRejestrVat, "Pozycja nie występuje w rejestrze VAT - najpierw dopisz ją do rejestru");
            }
        }


        private void tbRejestrVat_Validated(object sender, EventArgs e) => errorProv.SetError(tbRejestrVat, string.Empty);


        private void btnFaktura_Click(object sender, EventArgs e) => Wyszukaj_PozDz();


        #endregion

        /// <summary>
        /// Zero VAT is always accepted. For a non-negative VAT total, the VAT part may exceed
        /// neither the payment amount nor the VAT still unpaid (total minus other VAT payments).
        /// For a negative total, the same two bounds apply with &lt; instead of &gt;. Example:
        /// amount 1,230.00, VAT total 230.00 and paid VAT 100.00 mean 130.00 passes and 130.01
        /// fails.
        /// </summary>
        private void tbKwotaVAT_Validating(object sender, CancelEventArgs e)
        {
            if (tbKwotaVAT.TextAsDecimal() == decimal.Zero)
            {
                e.Cancel = false;
                return;
            }

            if (tbKwotaFakturyVAT.TextAsDecimal() >= decimal.Zero)
            {
                e.Cancel = ((tbKwotaVAT.TextAsDecimal() > tbKwota.TextAsDecimal()) ||
                           (tbKwotaVAT.TextAsDecimal() > (tbKwotaFakturyVAT.TextAsDecimal() - tbZaplVAT.TextAsDecimal())));
            }
            else
            {
                e.Cancel = ((tbKwotaVAT.TextAsDecimal() < tbKwota.TextAsDecimal()) ||
                           (tbKwotaVAT.TextAsDecimal() < (tbKwotaFakturyVAT.TextAsDecimal() - tbZaplVAT.TextAsDecimal())));
            }

            if (e.Cancel)
            {
                errorProv.SetError(tbKwotaVAT, "Wartość VAT nie może przekroczyć wartości faktury ani wartości pozostałej kwoty VAT");
            }
        }


        private void tbKwotaVAT_Validated(object sender, EventArgs e) => errorProv.SetError(tbKwotaVAT, string.Empty);


        /// <summary>
        /// Disposing the components container also disposes the ErrorProvider, which was created
        /// inside it.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }


        #region Windows Form Designer generated code

        /// <summary>
        /// Builds and lays out the controls and wires their events. AutoValidate
        /// EnableAllowFocusChange lets focus leave a failing field, so errors stay marked until
        /// SaveData checks them. The Exit, search and copy buttons have CausesValidation false.
        /// KeyPreview makes the form's KeyDown see accelerator keys first. The Load, Shown and
        /// KeyDown handlers are attached at the end.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.Windows.Forms.Label lblDataWprowadzenia;
            System.Windows.Forms.Label lblWprowadzil;
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(F_RejestrVATkpWplaty_Add));
            this.lblZaplacono = new System.Windows.Forms.Label();
            this.btnExit = new System.Windows.Forms.Button();
            this.btnSave = new System.Windows.Forms.Button();
            this.tbAktualizacja = new System.Windows.Forms.TextBox();
            this.tbUzytkownik = new System.Windows.Forms.TextBox();
            this.lblKwotaFaktury = new System.Windows.Forms.Label();
            this.lblTerminZaplaty = new System.Windows.Forms.Label();
            this.lblSposobZaplaty = new System.Windows.Forms.Label();
            this.btnFaktura = new System.Windows.Forms.Button();
            this.errorProv = new System.Windows.Forms.ErrorProvider(this.components);
            this.label1 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.btnPrzepisz = new System.Windows.Forms.Button();
            this.lblWaluta = new System.Windows.Forms.Label();
            this.lblWalutaFaktury = new System.Windows.Forms.Label();
            this.panSuma = new System.Windows.Forms.Panel();
            this.btnPrzepiszVAT = new System.Windows.Forms.Button();
            this.lblPodzielonaPlatnosc = new System.Windows.Forms.Label();
            this.lblKwotaFakturyVAT = new System.Windows.Forms.Label();
            this.lblPozostaloVAT = new System.Windows.Forms.Label();
            this.lblZaplVAT = new System.Windows.Forms.Label();
            this.lblKwotaVAT = new System.Windows.Forms.Label();
            this.tbKwotaFakturyVAT = new gnCommonControls.gnTextBoxCtrl();
            this.tbPozostaloVAT = new gnCommonControls.gnTextBoxCtrl();
            this.tbZaplVAT = new gnCommonControls.gnTextBoxCtrl();
            this.tbKwotaVAT = new gnCommonControls.gnTextBoxCtrl();
            this.tbKwotaFaktury = new gnCommonControls.gnTextBoxCtrl();
            this.tbPozostalo = new gnCommonControls.gnTextBoxCtrl();
            this.tbZaplacono = new gnCommonControls.gnTextBoxCtrl();
            this.tbKwota = new gnCommonControls.gnTextBoxCtrl();
            this.dtpTermin = new gnCommonControls.gnDateTimePicker();
            this.cbSposobyZaplat = new gnCommonControls.gnComboBoxCtrl();
            this.tbRejestrVat = new gnCommonControls.gnTextBoxCtrl();
            lblDataWprowadzenia = new System.Windows.Forms.Label();
            lblWprowadzil = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.errorProv)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtpTermin)).BeginInit();
            this.SuspendLayout();
            // 
            // lblDataWprowadzenia
            // 
            lblDataWprowadzenia.AutoSize = true;
            lblDataWprowadzenia.Location = new System.Drawing.Point(406, 254);
            lblDataWprowadzenia.Name = "lblDataWprowadzenia";
            lblDataWprowadzenia.Size = new System.Drawing.Size(119, 15);
            lblDataWprowadzenia.TabIndex = 30;
            lblDataWprowadzenia.Text = "Data wprowadzenia:";
            // 
            // lblWprowadzil
            // 
            lblWprowadzil.AutoSize = true;
            lblWprowadzil.Location = new System.Drawing.Point(21, 254);
            lblWprowadzil.Name = "lblWprowadzil";
            lblWprowadzil.Size = new System.Drawing.Size(74, 15);
            lblWprowadzil.TabIndex = 28;
            lblWprowadzil.Text = "Wprowadził:";
            // 
            // lblZaplacono
            // 
            this.lblZaplacono.AutoSize = true;
            this.lblZaplacono.Location = new System.Drawing.Point(11, 153);
            this.lblZaplacono.Name = "lblZaplacono";
            this.lblZaplacono.Size = new System.Drawing.Size(129, 15);
            this.lblZaplacono.TabIndex = 19;
            this.lblZaplacono.Text = "Dotychczas zapłacono";
            // 
            // btnExit
            // 
            this.btnExit.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnExit.CausesValidation = false;
            this.btnExit.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnExit.Image = ((System.Drawing.Image)(resources.GetObject("btnExit.Image")));
            this.btnExit.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnExit.Location = new System.Drawing.Point(687, 44);
            this.btnExit.Name = "btnExit";
            this.btnExit.Size = new System.Drawing.Size(84, 28);
            this.btnExit.TabIndex = 33;
            this.btnExit.Text = "Zakończ";
            this.btnExit.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnExit.UseVisualStyleBackColor = true;
            this.btnExit.Click += new System.EventHandler(this.btnExit_Click);
            // 
            // btnSave
            // 
            this.btnSave.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnSave.Image = ((System.Drawing.Image)(resources.GetObject("btnSave.Image")));
            this.btnSave.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnSave.Location = new System.Drawing.Point(687, 17);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(84, 28);
            this.btnSave.TabIndex = 32;
            this.btnSave.Text = "Zapisz";
            this.btnSave.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnSave.UseVisualStyleBackColor = true;
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // tbAktualizacja
            // 
            this.tbAktualizacja.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.tbAktualizacja.Location = new System.Drawing.Point(540, 251);
            this.tbAktualizacja.Name = "tbAktualizacja";
            this.tbAktualizacja.ReadOnly = true;
            this.tbAktualizacja.Size = new System.Drawing.Size(231, 21);
            this.tbAktualizacja.TabIndex = 31;
            this.tbAktualizacja.TabStop = false;
            // 
            // tbUzytkownik
            // 
            this.tbUzytkownik.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.tbUzytkownik.Location = new System.Drawing.Point(155, 251);
            this.tbUzytkownik.Name = "tbUzytkownik";
            this.tbUzytkownik.ReadOnly = true;
            this.tbUzytkownik.Size = new System.Drawing.Size(242, 21);
            this.tbUzytkownik.TabIndex = 29;
            this.tbUzytkownik.TabStop = false;
            // 
            // lblKwotaFaktury
            // 
            this.lblKwotaFaktury.AutoSize = true;
            this.lblKwotaFaktury.Location = new System.Drawing.Point(11, 97);
            this.lblKwotaFaktury.Name = "lblKwotaFaktury";
            this.lblKwotaFaktury.Size = new System.Drawing.Size(78, 15);
            this.lblKwotaFaktury.TabIndex = 6;
            this.lblKwotaFaktury.Text = "Kwota wpłaty";
            // 
            // lblTerminZaplaty
            // 
            this.lblTerminZaplaty.AutoSize = true;
            this.lblTerminZaplaty.Location = new System.Drawing.Point(403, 51);
            this.lblTerminZaplaty.Name = "lblTerminZaplaty";
            this.lblTerminZaplaty.Size = new System.Drawing.Size(43, 15);
            this.lblTerminZaplaty.TabIndex = 4;
            this.lblTerminZaplaty.Text = "z dnia:";
            // 
            // lblSposobZaplaty
            // 
            this.lblSposobZaplaty.AutoSize = true;
            this.lblSposobZaplaty.Location = new System.Drawing.Point(11, 51);
            this.lblSposobZaplaty.Name = "lblSposobZaplaty";
            this.lblSposobZaplaty.Size = new System.Drawing.Size(90, 15);
            this.lblSposobZaplaty.TabIndex = 2;
            this.lblSposobZaplaty.Text = "Sposób zapłaty";
            // 
            // btnFaktura
            // 
            this.btnFaktura.CausesValidation = false;
            this.btnFaktura.FlatAppearance.BorderSize = 0;
            this.btnFaktura.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnFaktura.Image = ((System.Drawing.Image)(resources.GetObject("btnFaktura.Image")));
            this.btnFaktura.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnFaktura.Location = new System.Drawing.Point(9, 19);
            this.btnFaktura.Name = "btnFaktura";
            this.btnFaktura.Size = new System.Drawing.Size(150, 23);
            this.btnFaktura.TabIndex = 0;
            this.btnFaktura.Text = "&Do pozycji dziennika.:";
            this.btnFaktura.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnFaktura.UseVisualStyleBackColor = true;
            this.btnFaktura.Click += new System.EventHandler(this.btnFaktura_Click);
            // 
            // errorProv
            // 
            this.errorProv.ContainerControl = this;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(11, 196);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(61, 15);
            this.label1.TabIndex = 23;
            this.label1.Text = "Pozostało";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(11, 126);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(79, 15);
            this.label2.TabIndex = 14;
            this.label2.Text = "Kwota faktury";
            // 
            // btnPrzepisz
            // 
            this.btnPrzepisz.CausesValidation = false;
            this.btnPrzepisz.Image = ((System.Drawing.Image)(resources.GetObject("btnPrzepisz.Image")));
            this.btnPrzepisz.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnPrzepisz.Location = new System.Drawing.Point(271, 93);
            this.btnPrzepisz.Name = "btnPrzepisz";
            this.btnPrzepisz.Size = new System.Drawing.Size(126, 23);
            this.btnPrzepisz.TabIndex = 9;
            this.btnPrzepisz.Text = "Całość";
            this.btnPrzepisz.UseVisualStyleBackColor = true;
            this.btnPrzepisz.Click += new System.EventHandler(this.btnPrzepisz_Click);
            // 
            // lblWaluta
            // 
            this.lblWaluta.AutoSize = true;
            this.lblWaluta.Location = new System.Drawing.Point(96, 97);
            this.lblWaluta.Name = "lblWaluta";
            this.lblWaluta.Size = new System.Drawing.Size(10, 15);
            this.lblWaluta.TabIndex = 7;
            this.lblWaluta.Text = ".";
            // 
            // lblWalutaFaktury
            // 
            this.lblWalutaFaktury.AutoSize = true;
            this.lblWalutaFaktury.Location = new System.Drawing.Point(96, 126);
            this.lblWalutaFaktury.Name = "lblWalutaFaktury";
            this.lblWalutaFaktury.Size = new System.Drawing.Size(10, 15);
            this.lblWalutaFaktury.TabIndex = 15;
            this.lblWalutaFaktury.Text = ".";
            // 
            // panSuma
            // 
            this.panSuma.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.panSuma.Location = new System.Drawing.Point(165, 177);
            this.panSuma.Name = "panSuma";
            this.panSuma.Size = new System.Drawing.Size(477, 10);
            this.panSuma.TabIndex = 24;
            // 
            // btnPrzepiszVAT
            // 
            this.btnPrzepiszVAT.CausesValidation = false;
            this.btnPrzepiszVAT.Image = ((System.Drawing.Image)(resources.GetObject("btnPrzepiszVAT.Image")));
            this.btnPrzepiszVAT.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnPrzepiszVAT.Location = new System.Drawing.Point(646, 93);
            this.btnPrzepiszVAT.Name = "btnPrzepiszVAT";
            this.btnPrzepiszVAT.Size = new System.Drawing.Size(126, 23);
            this.btnPrzepiszVAT.TabIndex = 13;
            this.btnPrzepiszVAT.Text = "Całość VAT";
            this.btnPrzepiszVAT.UseVisualStyleBackColor = true;
            this.btnPrzepiszVAT.Click += new System.EventHandler(this.btnPrzepiszVAT_Click);
            // 
            // lblPodzielonaPlatnosc
            // 
            this.lblPodzielonaPlatnosc.AutoSize = true;
            this.lblPodzielonaPlatnosc.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.lblPodzielonaPlatnosc.ForeColor = System.Drawing.Color.Red;
            this.lblPodzielonaPlatnosc.Location = new System.Drawing.Point(423, 72);
            this.lblPodzielonaPlatnosc.Name = "lblPodzielonaPlatnosc";
            this.lblPodzielonaPlatnosc.Size = new System.Drawing.Size(221, 15);
            this.lblPodzielonaPlatnosc.TabIndex = 10;
            this.lblPodzielonaPlatnosc.Text = "VAT z tytułu podzielonej płatności";
            // 
            // lblKwotaFakturyVAT
            // 
            this.lblKwotaFakturyVAT.AutoSize = true;
            this.lblKwotaFakturyVAT.Location = new System.Drawing.Point(423, 126);
            this.lblKwotaFakturyVAT.Name = "lblKwotaFakturyVAT";
            this.lblKwotaFakturyVAT.Size = new System.Drawing.Size(73, 15);
            this.lblKwotaFakturyVAT.TabIndex = 17;
            this.lblKwotaFakturyVAT.Text = "VAT ogółem";
            // 
            // lblPozostaloVAT
            // 
            this.lblPozostaloVAT.AutoSize = true;
            this.lblPozostaloVAT.Location = new System.Drawing.Point(423, 195);
            this.lblPozostaloVAT.Name = "lblPozostaloVAT";
            this.lblPozostaloVAT.Size = new System.Drawing.Size(83, 15);
            this.lblPozostaloVAT.TabIndex = 26;
            this.lblPozostaloVAT.Text = "Pozostały VAT";
            // 
            // lblZaplVAT
            // 
            this.lblZaplVAT.AutoSize = true;
            this.lblZaplVAT.Location = new System.Drawing.Point(423, 153);
            this.lblZaplVAT.Name = "lblZaplVAT";
            this.lblZaplVAT.Size = new System.Drawing.Size(89, 15);
            this.lblZaplVAT.TabIndex = 21;
            this.lblZaplVAT.Text = "Zapłacono VAT";
            // 
            // lblKwotaVAT
            // 
            this.lblKwotaVAT.AutoSize = true;
            this.lblKwotaVAT.Location = new System.Drawing.Point(423, 97);
            this.lblKwotaVAT.Name = "lblKwotaVAT";
            this.lblKwotaVAT.Size = new System.Drawing.Size(102, 15);
            this.lblKwotaVAT.TabIndex = 11;
            this.lblKwotaVAT.Text = "Kwota wpłaty VAT";
            // 
            // tbKwotaFakturyVAT
            // 
            this.tbKwotaFakturyVAT.AutoSelectText = false;
            this.tbKwotaFakturyVAT.BackColor = System.Drawing.SystemColors.Control;
            this.tbKwotaFakturyVAT.FocusedBackColor = System.Drawing.Color.LemonChiffon;
            this.tbKwotaFakturyVAT.FocusedForeColor = System.Drawing.Color.Black;
            this.tbKwotaFakturyVAT.Location = new System.Drawing.Point(540, 123);
            this.tbKwotaFakturyVAT.Name = "tbKwotaFakturyVAT";
            this.tbKwotaFakturyVAT.ReadOnly = true;
            this.tbKwotaFakturyVAT.Size = new System.Drawing.Size(100, 21);
            this.tbKwotaFakturyVAT.TabIndex = 18;
            this.tbKwotaFakturyVAT.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // tbPozostaloVAT
            // 
            this.tbPozostaloVAT.AutoSelectText = false;
            this.tbPozostaloVAT.BackColor = System.Drawing.SystemColors.Control;
            this.tbPozostaloVAT.FocusedBackColor = System.Drawing.Color.LemonChiffon;
            this.tbPozostaloVAT.FocusedForeColor = System.Drawing.Color.Black;
            this.tbPozostaloVAT.Location = new System.Drawing.Point(540, 192);
            this.tbPozostaloVAT.Name = "tbPozostaloVAT";
            this.tbPozostaloVAT.ReadOnly = true;
            this.tbPozostaloVAT.Size = new System.Drawing.Size(100, 21);
            this.tbPozostaloVAT.TabIndex = 27;
            this.tbPozostaloVAT.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // tbZaplVAT
            // 
            this.tbZaplVAT.AutoSelectText = false;
            this.tbZaplVAT.BackColor = System.Drawing.SystemColors.Control;
            this.tbZaplVAT.FocusedBackColor = System.Drawing.Color.LemonChiffon;
            this.tbZaplVAT.FocusedForeColor = System.Drawing.Color.Black;
            this.tbZaplVAT.Location = new System.Drawing.Point(540, 150);
            this.tbZaplVAT.Name = "tbZaplVAT";
            this.tbZaplVAT.ReadOnly = true;
            this.tbZaplVAT.Size = new System.Drawing.Size(100, 21);
            this.tbZaplVAT.TabIndex = 22;
            this.tbZaplVAT.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // tbKwotaVAT
            // 
            this.tbKwotaVAT.AutoSelectText = false;
            this.tbKwotaVAT.FocusedBackColor = System.Drawing.Color.LemonChiffon;
            this.tbKwotaVAT.FocusedForeColor = System.Drawing.Color.Black;
            this.tbKwotaVAT.Location = new System.Drawing.Point(540, 94);
            this.tbKwotaVAT.Name = "tbKwotaVAT";
            this.tbKwotaVAT.Size = new System.Drawing.Size(100, 21);
            this.tbKwotaVAT.TabIndex = 12;
            this.tbKwotaVAT.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.tbKwotaVAT.TextChanged += new System.EventHandler(this.tbKwotaVAT_TextChanged);
            this.tbKwotaVAT.Validating += new System.ComponentModel.CancelEventHandler(this.tbKwotaVAT_Validating);
            this.tbKwotaVAT.Validated += new System.EventHandler(this.tbKwotaVAT_Validated);
            // 
            // tbKwotaFaktury
            // 
            this.tbKwotaFaktury.AutoSelectText = false;
            this.tbKwotaFaktury.BackColor = System.Drawing.SystemColors.Control;
            this.tbKwotaFaktury.FocusedBackColor = System.Drawing.Color.LemonChiffon;
            this.tbKwotaFaktury.FocusedForeColor = System.Drawing.Color.Black;
            this.tbKwotaFaktury.Location = new System.Drawing.Point(165, 123);
            this.tbKwotaFaktury.Name = "tbKwotaFaktury";
            this.tbKwotaFaktury.ReadOnly = true;
            this.tbKwotaFaktury.Size = new System.Drawing.Size(100, 21);
            this.tbKwotaFaktury.TabIndex = 16;
            this.tbKwotaFaktury.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // tbPozostalo
            // 
            this.tbPozostalo.AutoSelectText = false;
            this.tbPozostalo.BackColor = System.Drawing.SystemColors.Control;
            this.tbPozostalo.FocusedBackColor = System.Drawing.Color.LemonChiffon;
            this.tbPozostalo.FocusedForeColor = System.Drawing.Color.Black;
            this.tbPozostalo.Location = new System.Drawing.Point(165, 193);
            this.tbPozostalo.Name = "tbPozostalo";
            this.tbPozostalo.ReadOnly = true;
            this.tbPozostalo.Size = new System.Drawing.Size(100, 21);
            this.tbPozostalo.TabIndex = 25;
            this.tbPozostalo.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // tbZaplacono
            // 
            this.tbZaplacono.AutoSelectText = false;
            this.tbZaplacono.BackColor = System.Drawing.SystemColors.Control;
            this.tbZaplacono.FocusedBackColor = System.Drawing.Color.LemonChiffon;
            this.tbZaplacono.FocusedForeColor = System.Drawing.Color.Black;
            this.tbZaplacono.Location = new System.Drawing.Point(165, 150);
            this.tbZaplacono.Name = "tbZaplacono";
            this.tbZaplacono.ReadOnly = true;
            this.tbZaplacono.Size = new System.Drawing.Size(100, 21);
            this.tbZaplacono.TabIndex = 20;
            this.tbZaplacono.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // tbKwota
            // 
            this.tbKwota.AutoSelectText = false;
            this.tbKwota.FocusedBackColor = System.Drawing.Color.LemonChiffon;
            this.tbKwota.FocusedForeColor = System.Drawing.Color.Black;
            this.tbKwota.Location = new System.Drawing.Point(165, 94);
            this.tbKwota.Name = "tbKwota";
            this.tbKwota.Size = new System.Drawing.Size(100, 21);
            this.tbKwota.TabIndex = 8;
            this.tbKwota.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.tbKwota.TextChanged += new System.EventHandler(this.tbKwota_TextChanged);
            this.tbKwota.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.tbKwotaFaktury_KeyPress);
            this.tbKwota.Validating += new System.ComponentModel.CancelEventHandler(this.tbKwotaFaktury_Validating);
            this.tbKwota.Validated += new System.EventHandler(this.tbKwotaFaktury_Validated);
            // 
            // dtpTermin
            // 
            this.dtpTermin.AllowNull = false;
            this.dtpTermin.CustomFormat = "dd-MM-yyyy";
            this.dtpTermin.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtpTermin.Location = new System.Drawing.Point(460, 50);
            this.dtpTermin.Name = "dtpTermin";
            this.dtpTermin.ShowWeekNumbers = false;
            this.dtpTermin.Size = new System.Drawing.Size(104, 21);
            this.dtpTermin.TabIndex = 5;
            this.dtpTermin.Value = new System.DateTime(2021, 5, 26, 0, 0, 0, 0);
            // 
            // cbSposobyZaplat
            // 
            this.cbSposobyZaplat.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cbSposobyZaplat.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cbSposobyZaplat.FocusedBackColor = System.Drawing.Color.LemonChiffon;
            this.cbSposobyZaplat.FocusedForeColor = System.Drawing.Color.Black;
            this.cbSposobyZaplat.FormattingEnabled = true;
            this.cbSposobyZaplat.Location = new System.Drawing.Point(165, 48);
            this.cbSposobyZaplat.Name = "cbSposobyZaplat";
            this.cbSposobyZaplat.Size = new System.Drawing.Size(232, 23);
            this.cbSposobyZaplat.TabIndex = 3;
            this.cbSposobyZaplat.Validating += new System.ComponentModel.CancelEventHandler(this.cbSposobyZaplat_Validating);
            this.cbSposobyZaplat.Validated += new System.EventHandler(this.cbSposobyZaplat_Validated);
            // 
            // tbRejestrVat
            // 
            this.tbRejestrVat.AutoSelectText = false;
            this.tbRejestrVat.BackColor = System.Drawing.SystemColors.Control;
            this.tbRejestrVat.FocusedBackColor = System.Drawing.Color.LemonChiffon;
            this.tbRejestrVat.FocusedForeColor = System.Drawing.Color.Black;
            this.tbRejestrVat.ForeColor = System.Drawing.SystemColors.WindowText;
            this.tbRejestrVat.Location = new System.Drawing.Point(165, 21);
            this.tbRejestrVat.Name = "tbRejestrVat";
            this.tbRejestrVat.ReadOnly = true;
            this.tbRejestrVat.Size = new System.Drawing.Size(232, 21);
            this.tbRejestrVat.TabIndex = 1;
            this.tbRejestrVat.Validating += new System.ComponentModel.CancelEventHandler(this.tbRejestrVat_Validating);
            this.tbRejestrVat.Validated += new System.EventHandler(this.tbRejestrVat_Validated);
            // 
            // F_RejestrVATkpWplaty_Add
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 15F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoValidate = System.Windows.Forms.AutoValidate.EnableAllowFocusChange;
            this.ClientSize = new System.Drawing.Size(800, 316);
            this.Controls.Add(this.btnPrzepiszVAT);
            this.Controls.Add(this.lblPodzielonaPlatnosc);
            this.Controls.Add(this.tbKwotaFakturyVAT);
            this.Controls.Add(this.lblKwotaFakturyVAT);
            this.Controls.Add(this.tbPozostaloVAT);
            this.Controls.Add(this.lblPozostaloVAT);
            this.Controls.Add(this.tbZaplVAT);
            this.Controls.Add(this.lblZaplVAT);
            this.Controls.Add(this.tbKwotaVAT);
            this.Controls.Add(this.lblKwotaVAT);
            this.Controls.Add(this.panSuma);
            this.Controls.Add(this.lblWalutaFaktury);
            this.Controls.Add(this.lblWaluta);
            this.Controls.Add(this.btnPrzepisz);
            this.Controls.Add(this.tbKwotaFaktury);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.tbPozostalo);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.tbZaplacono);
            this.Controls.Add(this.lblZaplacono);
            this.Controls.Add(this.btnExit);
            this.Controls.Add(this.btnSave);
            this.Controls.Add(this.tbAktualizacja);
            this.Controls.Add(lblDataWprowadzenia);
            this.Controls.Add(this.tbUzytkownik);
            this.Controls.Add(lblWprowadzil);
            this.Controls.Add(this.tbKwota);
            this.Controls.Add(this.lblKwotaFaktury);
            this.Controls.Add(this.dtpTermin);
            this.Controls.Add(this.lblTerminZaplaty);
            this.Controls.Add(this.lblSposobZaplaty);
            this.Controls.Add(this.cbSposobyZaplat);
            this.Controls.Add(this.btnFaktura);
            this.Controls.Add(this.tbRejestrVat);
            this.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "F_RejestrVATkpWplaty_Add";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Dodawanie / edycja wpłaty";
            this.Load += new System.EventHandler(this.F_RejestrVATkpWplaty_Add_Load);
            this.Shown += new System.EventHandler(this.F_RejestrVATkpWplaty_Add_Shown);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.F_RejestrVATkpWplaty_Add_KeyDown);
            ((System.ComponentModel.ISupportInitialize)(this.errorProv)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtpTermin)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

    }

}
