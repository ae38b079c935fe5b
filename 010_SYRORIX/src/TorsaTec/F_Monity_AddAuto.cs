/*
 * Generates payment reminders for overdue sales invoices from the filters the user sets on the
 * form: reminder date, days overdue, minimum amount due, e-mail status, fiscal year and an
 * optional list of payer IDs. SaveData reads the matching invoices sorted by payer. For each payer
 * it inserts one header row into fktMonity with a zero amount, then one fktMonitySzcz detail row
 * per invoice. After that payer's last invoice it updates the header amount with the summed
 * balance. WyszukajKlienta fills the payer list that SaveData parses, and saving is started from
 * the button or an accelerator key.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using lanroVio;
using gnCommonControls;

namespace TorsaTec
{
    public class F_Monity_AddAuto : Form
    {
        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.Label lblDataMonitu;
        private gnCommonControls.gnDateTimePicker dtpDataMonitu;
        private System.Windows.Forms.Label lblPowyzejDni;
        private gnCommonControls.gnTextBoxCtrl tbPowyzejDni;
        private System.Windows.Forms.Label label1;
        private gnCommonControls.gnTextBoxCtrl tbPowyzejKwoty;
        private System.Windows.Forms.Label lblKwotaPowyzej;
        private System.Windows.Forms.Label label2;
        private gnCommonControls.gnComboBoxCtrl cbTypKlientow;
        private System.Windows.Forms.Button btnExit;
        private System.Windows.Forms.Button btnSave;
        private System.Windows.Forms.ProgressBar pbProgress;
        private gnCommonControls.gnTextBoxCtrl tbKlienci;
        private System.Windows.Forms.Button btnKlienci;
        private System.Windows.Forms.CheckBox chbTylkoBiezacyRokObr;
        /// <summary>
        /// Taken from CommonInfo.CurrentIDContext; a value of -1 disables the save button and makes
        /// SaveData return at once.
        /// </summary>
        private readonly short _JK = -1;
        private readonly string _rokObr = string.Empty;
        /// <summary>
        /// Set only while rows are being written; Application.DoEvents in the loop can deliver
        /// another click or key press, and this flag makes such a nested SaveData call return.
        /// </summary>
        private bool _zapisTrwa = false;

        private System.Data.DataTable dtListaMonitow = new DataTable();
        private System.Data.DataTable dtListaFaktur = new DataTable();

        public F_Monity_AddAuto(string rokObr)
        {
            InitializeComponent();

            _rokObr = rokObr;

            _JK = (short)CommonInfo.CurrentIDContext;
            btnSave.Enabled = !(_JK == -1);
        }

        /// <summary>
        /// Each SaveData call assigns a new table, so a caller holding an earlier reference keeps
        /// the rows of the earlier query.
        /// </summary>
        public DataTable ListaPozycji
        {
            get { return dtListaFaktur; }
        }

        #region FUNKCJE

        /// <summary>
        /// Doubles every apostrophe so the text can sit inside a quoted SQL literal, e.g. O'Neil
        /// becomes O''Neil; null passes through unchanged.
        /// </summary>
        private static string SqlText(string value)
        {
            return value == null ? null : value.Replace("'", "''");
        }

        private void SaveData()
        {
            if (_JK == -1 || _zapisTrwa) return;

            //Lista monitów
            dtListaMonitow = new DataTable();
            DataColumn dFaktura = new DataColumn("UID", typeof(Guid));
            dtListaMonitow.Columns.Add(dFaktura);

            string sFilter = string.Empty;
            // Index 0 keeps payers with an e-mail address and index 1 keeps those without one;
            // index 2 ("wszyscy") or no selection adds no filter.
            switch (cbTypKlientow.SelectedIndex)
            {
                case 0:
                    sFilter = " AND ISNULL(KL.Nal_EMAIL,'') <> ''";
                    break;
                case 1:
                    sFilter = " AND ISNULL(KL.Nal_EMAIL,'') = ''";
                    break;
            }

            // Builds the payer clause from the comma-separated text, e.g. "12,abc,7" gives
            // ",12,7", then "AND RSP.IDPLatnika IN (12,7)"; tokens that fail int.TryParse are
            // dropped, and if none parse the clause stays empty, so all payers are included.
            string sIDKontrahenta = string.Empty;
            if (tbKlienci.TextLength > 0)
            {
                string[] arrKlienci = tbKlienci.Text.Split(',');
                if (arrKlienci != null && arrKlienci.Length > 0)
                {
                    for (int i = 0; i < arrKlienci.Length; i++)
                    {
                        int iKontrahent;
                        if (int.TryParse(arrKlienci[i], out iKontrahent))
                        {
                            sIDKontrahenta = sIDKontrahenta + "," + iKontrahent.ToString();
                        }
                    }
                    if (sIDKontrahenta.Length > 0)
                        sIDKontrahenta = @"AND RSP.IDPLatnika IN (" + sIDKontrahenta.Substring(1) + ")";
                }
            }

            //Lista faktur
            string sWhere = @"select ID, RSP.IDPlatnika, RSP.NrDokumentu, RSP.DataWystawienia, RSP.TerminZaplaty, RSP.Kwota, RSP.IDWaluty, ISNULL(A.Zaplacono,0) AS Zaplacono
                             from tblRejestrVATsp RSP INNER JOIN tblKlienci KL ON KL.IDOdbiorcy = RSP.IDPlatnika 
                             LEFT JOIN
                                    (select ID_RejestrVATsp, SUM(Kwota) AS Zaplacono from tblRejestrVATspWplaty GROUP BY ID_RejestrVATsp
                                    ) A ON A.ID_RejestrVATsp = RSP.ID
                             WHERE JK={0} {1} AND (RSP.Kwota - ISNULL(A.Zaplacono,0))>{2} AND datediff(d, RSP.TerminZaplaty, '{3:yyyyMMdd}')>{4} 
                             {5} {6}
                             ORDER BY RSP.IDPlatnika";
            // The query keeps invoices whose amount minus the summed payments exceeds the amount
            // threshold and whose due date lies strictly more than N days before the reminder
            // date. For example, due 1 March with a reminder on 15 March gives datediff 14, which
            // passes with N = 13 but not with N = 14. Ordering by payer is what the grouping loop
            // below depends on.
            dtListaFaktur = new DataTable();
            // Slots are filled in order: {0} JK, {1} the optional fiscal-year clause, {2} the
            // minimum amount due, {3} the reminder date, {4} the day threshold, {5} the e-mail
            // filter, {6} the payer list. {2} is formatted with the invariant culture so the
            // decimal separator is always a dot. "0.00" adds no group separator, so 1000 is
            // written as 1000.00.
            dtListaFaktur = CommonInfo.OpenSQLDataTable(string.Format(sWhere, _JK
                                                                      , chbTylkoBiezacyRokObr.Checked ? string.Format("AND RokObr='{0}'", SqlText(_rokObr)) : string.Empty
                                          , tbPowyzejKwoty.TextAsDecimal().ToString("0.00", System.Globalization.CultureInfo.InvariantCulture)
                                          , (DateTime)dtpDataMonitu.Value
                                          , tbPowyzejDni.TextAsInt()
                                                    , sFilter
                                                    , sIDKontrahenta), false, null);

            // With no matching invoices nothing is written and the form stays open, so the user
            // can change the filters.
            if (dtListaFaktur.Rows.Count == 0)
            {
                MessageBox.Show("Brak danych dla wybranych parametrów");
                return;
            }

            Guid uidMonit = Guid.NewGuid();
            decimal saldoMonit = 0;
            int iKontrahentID = -1;
            _zapisTrwa = true;
            pbProgress.Maximum = dtListaFaktur.Rows.Count;
            pbProgress.Value = 0;
            pbProgress.Visible = true;
            // Rows for one payer are contiguous because of the ORDER BY, so a change of IDPlatnika
            // from the previous row marks a new reminder group.
            for (int row = 0; row < dtListaFaktur.Rows.Count; row++)
            {
                // If rows were not sorted by payer, one payer split over several runs would get
                // several header rows.
                if (iKontrahentID != Convert.ToInt32(dtListaFaktur.Rows[row]["IDPlatnika"]))
                {
                    iKontrahentID = Convert.ToInt32(dtListaFaktur.Rows[row]["IDPlatnika"]);	//komu monit
                    saldoMonit = 0;
                    uidMonit = Guid.NewGuid();

                    // The header is written before its details with Kwota 0 and NrMonitu 1; its
                    // currency is taken from the payer's first invoice row.
                    string sSQL = @"INSERT INTO fktMonity
                                (UID, JK, RokObr, IDKontrahenta, Typ, DataMonitu, NrMonitu, Kwota, IDWaluty, Aktualizacja, Uzytkownik)
                                VaLUES
                                ('{0}', {1}, '{2}', {3}, 'M', '{4:yyyyMMdd}', {5}, {6}, {7}, GETDATE(), '{8}')";
                    sSQL = string.Format(sSQL,
                        uidMonit, //UID
                        _JK, // jk
                        SqlText(_rokObr),
                        iKontrahentID, // kontrahent
                        (DateTime)dtpDataMonitu.Value, // data
                        1, // nr monitu 
                        0, // kwota <0 bedzie wyliczona po dodaniu wszystkich faktur
                        dtListaFaktur.Rows[row]["IDWaluty"] == DBNull.Value ? "NULL" : "'" + SqlText(Convert.ToString(dtListaFaktur.Rows[row]["IDWaluty"])) + "'", // waluta
                        SqlText(CommonInfo.LoginName) // uzytkownik
                        );
                    CommonInfo.ExecuteNonQuerySQL(sSQL);
                }

                // The outstanding balance of each invoice is added to the group total, which
                // becomes the header amount.
                decimal kwotaFV = Convert.ToDecimal(dtListaFaktur.Rows[row]["Kwota"]);
                decimal zaplacono = Convert.ToDecimal(dtListaFaktur.Rows[row]["Zaplacono"]);
                saldoMonit += kwotaFV - zaplacono;

                string sSQL2 = @"insert into fktMonitySzcz 
                        (UID, UID_fktMonity, UID_fktDowodyKsSzcz, Faktura, DataWystawienia, TerminZaplaty, KwotaFaktury, DoZaplaty, IDWaluty, Aktualizacja, Uzytkownik)
                        VALUES
                        (NEWID(), '{0}', NULL, '{1}', '{2:yyyyMMdd}', '{3:yyyyMMdd}', {4}, {5}, {6}, GETDATE(), '{7}')";
                // Each detail row points at the current header through uidMonit; a null invoice
                // number is stored as an empty string.
                sSQL2 = string.Format(sSQL2,
                    uidMonit.ToString(), // FathUID
                    SqlText(dtListaFaktur.Rows[row]["NrDokumentu"] as string ?? string.Empty), // Faktura
                    (DateTime)dtListaFaktur.Rows[row]["DataWystawienia"], // Data wystawienia
                    (DateTime)dtListaFaktur.Rows[row]["TerminZaplaty"], // Termin zaplaty
                    kwotaFV.ToString("0.00", System.Globalization.CultureInfo.InvariantCulture), // kwota faktury
                    (kwotaFV - zaplacono).ToString("0.00", System.Globalization.CultureInfo.InvariantCulture), // do zaplaty
                    dtListaFaktur.Rows[row]["IDWaluty"] == DBNull.Value ? "NULL" : "'" + SqlText(Convert.ToString(dtListaFaktur.Rows[row]["IDWaluty"])) + "'", // waluta
                    SqlText(CommonInfo.LoginName) // uzytkownik
                    );
                CommonInfo.ExecuteNonQuerySQL(sSQL2);

                // Closes the group after its last invoice; the row + 1 check comes first so the
                // next-row lookup never runs past the end. With payers 5, 5, 9 the update fires
                // after rows 1 and 2, and payer 5's header gets the sum of its two balances.
                if (row + 1 == dtListaFaktur.Rows.Count || iKontrahentID != Convert.ToInt32(dtListaFaktur.Rows[row + 1]["IDPlatnika"]))
                {
                    string sSQL3 = string.Format(@"UPDATE fktMonity SET Kwota={0} WHERE UID='{1}'", saldoMonit.ToString("0.00", System.Globalization.CultureInfo.InvariantCulture), uidMonit.ToString());
                    CommonInfo.ExecuteNonQuerySQL(sSQL3);
                }

                pbProgress.Increment(1);
                // Lets the progress bar repaint during the loop, which is also what allows
                // re-entry and why the flag above exists.
                Application.DoEvents();
            }
            _zapisTrwa = false;

            // The form closes only after every row has been processed.
            this.Close();
        }

        /// <summary>
        /// Opens a search dialog over tblKlienci, limited to Rodzaj 'F' clients that are their own
        /// payer (IDPlatnika null or equal to IDOdbiorcy). On OK it appends the chosen ID to
        /// tbKlienci, adding a comma separator only when the box already has text.
        /// </summary>
        private void WyszukajKlienta()
        {
            using (F_SearchForm fSearch = new F_SearchForm())
            {
                fSearch.KeyField = "IDOdbiorcy";
                fSearch.KeyFieldVisble = true;
                fSearch.Fields4Filter = new string[] { "ID Klienta", "NIP (bez kresek)", "Akronim", "Nazwa", "Ulica", "Miasto" };
                fSearch.Fields4FilterType = new string[] { "N", "S", "S", "S", "S", "S" };
                fSearch.FieldsNames = new string[] { "IDOdbiorcy", "NIP_BEZ", "Akronim", "Nazwa_Firmy", "Ulica", "Miasto" };
                fSearch.KeyFieldColDescr = new string[] { "Akronim", "Nazwa" };
                fSearch.DefaultField = "Nazwa";
                string sSearchQuery = string.Empty;
                sSearchQuery = "Rodzaj='F' AND ISNULL(IDPlatnika,IDOdbiorcy)=IDOdbiorcy AND";
                fSearch.SearchQuery = string.Format("SELECT <DisplayFields> FROM tblKlienci WHERE {0} <SearchFields>", sSearchQuery);
                fSearch.ConnectionString = CommonInfo.ConnectionString;
                if (fSearch.ShowDialog() == System.Windows.Forms.DialogResult.OK)
                {
                    tbKlienci.Text = tbKlienci.Text + (tbKlienci.TextLength > 0 ? "," : string.Empty) + Convert.ToInt32(fSearch.KeyValue).ToString();
                    tbKlienci.Focus();
                }
            }
        }

        #endregion

        #region EVENTS

        private void F_Monity_AddAuto_Load(object sender, EventArgs e)
        {
            // Starts with the e-mail-only filter, so without a change only payers with an address
            // are processed.
            cbTypKlientow.SelectedIndex = 0;
        }

        #endregion

        #region KLAWISZOLOGIA

        /// <summary>
        /// KeyPreview is on, so the form sees keys before its controls. Any key found in
        /// Parametry.accelHash is marked handled, even when its action does nothing, such as Search
        /// while tbKlienci lacks focus.
        /// </summary>
        private void F_Monity_AddAuto_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            e.Handled = false;
            AcceleratorKey key = new AcceleratorKey(e.KeyData);
            if (Parametry.accelHash.ContainsKey(key))
            {
                switch ((lanroVio.Accelerators)lanroVio.Parametry.accelHash[e.KeyData])
                {
                    case Accelerators.Exit:

                        this.Close();

                        break;
                    case Accelerators.Save:

                        SaveData();

                        break;
                    case Accelerators.Search:

                        if (tbKlienci.Focused)
                        {
                            WyszukajKlienta();
                        }

                        break;
                }
                e.Handled = true;
            }
        }

        #endregion

        #region BUTTON_EVENTS

        private void btnSave_Click(object sender, EventArgs e)
        {
            SaveData();
        }

        private void btnExit_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void btnKlienci_Click(object sender, EventArgs e)
        {
            WyszukajKlienta();
        }

        #endregion

        #region INICJALIZACJA_KONTROLEK

        /// <summary>
        /// Disposes the container of components created on the form, then lets the base form
        /// release its own resources.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the layout and sets the defaults: days overdue 0 (digits only), amount above 1
        /// (digits with a dot), reminder date today, and the current fiscal year option checked.
        /// btnExit is the CancelButton, so Escape closes the form.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(F_Monity_AddAuto));
            lblDataMonitu = new System.Windows.Forms.Label();
            lblPowyzejDni = new System.Windows.Forms.Label();
            label1 = new System.Windows.Forms.Label();
            lblKwotaPowyzej = new System.Windows.Forms.Label();
            label2 = new System.Windows.Forms.Label();
            btnExit = new System.Windows.Forms.Button();
            btnSave = new System.Windows.Forms.Button();
            pbProgress = new System.Windows.Forms.ProgressBar();
            cbTypKlientow = new gnCommonControls.gnComboBoxCtrl();
            tbPowyzejKwoty = new gnCommonControls.gnTextBoxCtrl();
            tbPowyzejDni = new gnCommonControls.gnTextBoxCtrl();
            dtpDataMonitu = new gnCommonControls.gnDateTimePicker();
            tbKlienci = new gnCommonControls.gnTextBoxCtrl();
            btnKlienci = new System.Windows.Forms.Button();
            chbTylkoBiezacyRokObr = new System.Windows.Forms.CheckBox();
            ((System.ComponentModel.ISupportInitialize)dtpDataMonitu).BeginInit();
            SuspendLayout();
            // 
            // lblDataMonitu
            // 
            lblDataMonitu.AutoSize = true;
            lblDataMonitu.Location = new System.Drawing.Point(12, 18);
            lblDataMonitu.Name = "lblDataMonitu";
            lblDataMonitu.Size = new System.Drawing.Size(74, 15);
            lblDataMonitu.TabIndex = 0;
            lblDataMonitu.Text = "Data monitu";
            // 
            // lblPowyzejDni
            // 
            lblPowyzejDni.AutoSize = true;
            lblPowyzejDni.Location = new System.Drawing.Point(12, 43);
            lblPowyzejDni.Name = "lblPowyzejDni";
            lblPowyzejDni.Size = new System.Drawing.Size(157, 15);
            lblPowyzejDni.TabIndex = 2;
            lblPowyzejDni.Text = "Przeterminowane powyżej: ";
            // 
            // label1
            // 
            label1.AutoSize = true;
            label1.Location = new System.Drawing.Point(228, 43);
            label1.Name = "label1";
            label1.Size = new System.Drawing.Size(24, 15);
            label1.TabIndex = 4;
            label1.Text = "dni";
            // 
            // lblKwotaPowyzej
            // 
            lblKwotaPowyzej.AutoSize = true;
            lblKwotaPowyzej.Location = new System.Drawing.Point(12, 70);
            lblKwotaPowyzej.Name = "lblKwotaPowyzej";
            lblKwotaPowyzej.Size = new System.Drawing.Size(152, 15);
            lblKwotaPowyzej.TabIndex = 5;
            lblKwotaPowyzej.Text = "Kwota do zapłaty powyżej: ";
            // 
            // label2
            // 
            label2.AutoSize = true;
            label2.Location = new System.Drawing.Point(12, 101);
            label2.Name = "label2";
            label2.Size = new System.Drawing.Size(136, 15);
            label2.TabIndex = 7;
            label2.Text = "Wygeneruj dla klientów:";
            // 
            // btnExit
            // 
            btnExit.Anchor = ((System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right));
            btnExit.CausesValidation = false;
            btnExit.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            btnExit.Image = (System.Drawing.Image)resources.GetObject("btnExit.Image");
            btnExit.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            btnExit.Location = new System.Drawing.Point(452, 43);
            btnExit.Name = "btnExit";
            btnExit.Size = new System.Drawing.Size(94, 25);
            btnExit.TabIndex = 14;
            btnExit.Text = "Zakończ";
            btnExit.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            btnExit.UseVisualStyleBackColor = true;
            btnExit.Click += btnExit_Click;
            // 
            // btnSave
            // 
            btnSave.Anchor = ((System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right));
            btnSave.Image = (System.Drawing.Image)resources.GetObject("btnSave.Image");
            btnSave.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            btnSave.Location = new System.Drawing.Point(452, 12);
            btnSave.Name = "btnSave";
            btnSave.Size = new System.Drawing.Size(94, 25);
            btnSave.TabIndex = 13;
            btnSave.Text = "Zapisz";
            btnSave.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            btnSave.UseVisualStyleBackColor = true;
            btnSave.Click += btnSave_Click;
            // 
            // pbProgress
            // 
            pbProgress.Location = new System.Drawing.Point(15, 184);
            pbProgress.Name = "pbProgress";
            pbProgress.Size = new System.Drawing.Size(531, 23);
            pbProgress.TabIndex = 12;
            pbProgress.Visible = false;
            // 
            // cbTypKlientow
            // 
            cbTypKlientow.FocusedBackColor = System.Drawing.Color.LemonChiffon;
            cbTypKlientow.FocusedForeColor = System.Drawing.Color.Black;
            cbTypKlientow.FormattingEnabled = true;
            cbTypKlientow.Items.AddRange(new object[] { "tylko powiadomienie mailowe", "tylko bez maila (wydruk)", "wszyscy" });
            cbTypKlientow.Location = new System.Drawing.Point(175, 94);
            cbTypKlientow.Name = "cbTypKlientow";
            cbTypKlientow.Size = new System.Drawing.Size(230, 23);
            cbTypKlientow.TabIndex = 8;
            // 
            // tbPowyzejKwoty
            // 
            tbPowyzejKwoty.AllowInputCharacters = gnCommonControls.gnTextBoxCtrl.CharactersAllowed.DigitsWithDot;
            tbPowyzejKwoty.AllowNegativeSign = false;
            tbPowyzejKwoty.AutoSelectText = true;
            tbPowyzejKwoty.FocusedBackColor = System.Drawing.Color.LemonChiffon;
            tbPowyzejKwoty.FocusedForeColor = System.Drawing.Color.Black;
            tbPowyzejKwoty.Location = new System.Drawing.Point(175, 67);
            tbPowyzejKwoty.Name = "tbPowyzejKwoty";
            tbPowyzejKwoty.Size = new System.Drawing.Size(47, 21);
            tbPowyzejKwoty.TabIndex = 6;
            tbPowyzejKwoty.Text = "1";
            tbPowyzejKwoty.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // tbPowyzejDni
            // 
            tbPowyzejDni.AllowInputCharacters = gnCommonControls.gnTextBoxCtrl.CharactersAllowed.DigitsOnly;
            tbPowyzejDni.AllowNegativeSign = false;
            tbPowyzejDni.AutoSelectText = true;
            tbPowyzejDni.FocusedBackColor = System.Drawing.Color.LemonChiffon;
            tbPowyzejDni.FocusedForeColor = System.Drawing.Color.Black;
            tbPowyzejDni.Location = new System.Drawing.Point(175, 40);
            tbPowyzejDni.Name = "tbPowyzejDni";
            tbPowyzejDni.Size = new System.Drawing.Size(47, 21);
            tbPowyzejDni.TabIndex = 3;
            tbPowyzejDni.Text = "0";
            tbPowyzejDni.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // dtpDataMonitu
            // 
            dtpDataMonitu.AllowNull = false;
            dtpDataMonitu.Location = new System.Drawing.Point(175, 13);
            dtpDataMonitu.Name = "dtpDataMonitu";
            dtpDataMonitu.ShowWeekNumbers = true;
            dtpDataMonitu.Size = new System.Drawing.Size(105, 21);
            dtpDataMonitu.TabIndex = 1;
            dtpDataMonitu.Value = DateTime.Today;
            // 
            // tbKlienci
            // 
            tbKlienci.AutoSelectText = false;
            tbKlienci.FocusedBackColor = System.Drawing.Color.LemonChiffon;
            tbKlienci.FocusedForeColor = System.Drawing.Color.Black;
            tbKlienci.Location = new System.Drawing.Point(175, 146);
            tbKlienci.MaxLength = 200;
            tbKlienci.Name = "tbKlienci";
            tbKlienci.Size = new System.Drawing.Size(311, 21);
            tbKlienci.TabIndex = 11;
            // 
            // btnKlienci
            // 
            btnKlienci.CausesValidation = false;
            btnKlienci.FlatAppearance.BorderSize = 0;
            btnKlienci.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            btnKlienci.Image = (System.Drawing.Image)resources.GetObject("btnKlienci.Image");
            btnKlienci.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            btnKlienci.Location = new System.Drawing.Point(15, 145);
            btnKlienci.Name = "btnKlienci";
            btnKlienci.Size = new System.Drawing.Size(152, 23);
            btnKlienci.TabIndex = 10;
            btnKlienci.Text = "Klienci (wybrani)";
            btnKlienci.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            btnKlienci.UseVisualStyleBackColor = true;
            btnKlienci.Click += btnKlienci_Click;
            // 
            // chbTylkoBiezacyRokObr
            // 
            chbTylkoBiezacyRokObr.AutoSize = true;
            chbTylkoBiezacyRokObr.Checked = true;
            chbTylkoBiezacyRokObr.CheckState = System.Windows.Forms.CheckState.Checked;
            chbTylkoBiezacyRokObr.Location = new System.Drawing.Point(175, 123);
            chbTylkoBiezacyRokObr.Name = "chbTylkoBiezacyRokObr";
            chbTylkoBiezacyRokObr.Size = new System.Drawing.Size(214, 19);
            chbTylkoBiezacyRokObr.TabIndex = 9;
            chbTylkoBiezacyRokObr.Text = "tylko z bieżącego roku obrotowego";
            chbTylkoBiezacyRokObr.UseVisualStyleBackColor = true;
            // 
            // F_Monity_AddAuto
            // 
            AutoScaleDimensions = new System.Drawing.SizeF(7F, 15F);
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            CancelButton = btnExit;
            ClientSize = new System.Drawing.Size(558, 219);
            Controls.Add(chbTylkoBiezacyRokObr);
            Controls.Add(tbKlienci);
            Controls.Add(btnKlienci);
            Controls.Add(pbProgress);
            Controls.Add(btnExit);
            Controls.Add(btnSave);
            Controls.Add(cbTypKlientow);
            Controls.Add(label2);
            Controls.Add(tbPowyzejKwoty);
            Controls.Add(lblKwotaPowyzej);
            Controls.Add(label1);
            Controls.Add(tbPowyzejDni);
            Controls.Add(lblPowyzejDni);
            Controls.Add(dtpDataMonitu);
            Controls.Add(lblDataMonitu);
            Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 238);
            FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            KeyPreview = true;
            MaximizeBox = false;
            MinimizeBox = false;
            Name = "F_Monity_AddAuto";
            StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            Text = "Generowanie monitów";
            Load += F_Monity_AddAuto_Load;
            KeyDown += F_Monity_AddAuto_KeyDown;
            ((System.ComponentModel.ISupportInitialize)dtpDataMonitu).EndInit();
            ResumeLayout(false);
            PerformLayout();
        }


        #endregion
    }
}
