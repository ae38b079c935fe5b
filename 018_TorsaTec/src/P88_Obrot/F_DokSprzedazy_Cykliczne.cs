/*
 * Lists the customers due for recurring invoices on a chosen issue date and creates sales invoices
 * for the grid rows the user selects. The constructor fixes the year, warehouse and invoice types,
 * and reads whether that invoice type is priced from gross. Load fills the payment methods and
 * restores saved defaults. LoadData and RefreshIt rebuild the grid from a stored procedure, and
 * FilterIt narrows it through the binding source. Generuj creates a header and its positions for
 * each selected row, writes the number back into the grid and collects the created invoices in
 * ListaPozycji, ending with DialogResult.OK when any were made.
 */
#region Using directives

using System;
using System.Windows.Forms;
using System.Data;
using lanroVio;
using Microsoft.Data.SqlClient;

#endregion Using directives

namespace ElteTec
{
    public partial class F_DokSprzedazy_Cykliczne : System.Windows.Forms.Form
    {
        /// <summary>
        /// Adapter from the latest LoadData; it is recreated on every load.
        /// </summary>
        private SqlDataAdapter da;
        /// <summary>
        /// Payment method names bound to cbSposobyZaplat; the combo's value and display are both
        /// Nazwa.
        /// </summary>
        private DataTable tslSposobyZaplat;
        private readonly FormSettingStore frmSettings;
        /// <summary>
        /// True when the invoice type's ZawszeOdBrutto flag is set; Generuj then offers to add VAT
        /// to the fixed-index prices.
        /// </summary>
        private readonly bool _odBrutto;
        /// <summary>
        /// Filled by Generuj with one row per invoice header created. It stays null until Generuj
        /// runs.
        /// </summary>
        private DataTable dtListaPozycji;

        #region Constructor, Destructor

        /// <summary>
        /// Field initializers run before this body, so dt and bs already exist when the grid is
        /// first bound.
        /// </summary>
        public F_DokSprzedazy_Cykliczne(string rokObr, short nrMag, string typFa, string typNumFa)
        {
            InitializeComponent();

            // Binds the grid to the empty initial table until LoadData replaces it with a
            // BindingSource.
            dgMain.DataSource = dt;
            dgMain.AutoGenerateColumns = false;
            CommonInfo.DataGridDoubleBuffered(dgMain, true);

            _typFa = typFa;
            _typNumFa = typNumFa;
            _rokObr = rokObr;
            _nrMag = nrMag;

            // The invoice type is embedded in the SQL text, so single quotes are doubled to keep
            // it inside the string literal.
            _odBrutto = Convert.ToBoolean(CommonInfo
                .ReturnSingleValueFromSQL(string.Format(
                        "select ZawszeOdBrutto from dbo.Fn_TypyDokSprz() where Typ='{0}'",
                        _typFa?.Replace("'", "''"))));
            frmSettings = new FormSettingStore(this.Name);

            // Preselects "wszystkie" (index 0). The combo is not focused here, so its
            // SelectedIndexChanged handler does not trigger a refresh.
            this.cbRodzajDruku.SelectedIndex = 0;
        }

        /// <summary>
        /// Read by the caller after the dialog returns OK, to get the created invoice IDs, their
        /// numbers and the contact e-mails.
        /// </summary>
        public DataTable ListaPozycji
        {
            get { return dtListaPozycji; }
        }
        #endregion Constructor, Destructor

        #region Public methods
        /// <summary>
        /// Ladowanie danych do DataSeta
        /// </summary>
        public void LoadData()
        {
            // Each load uses a fresh BindingSource and table, so any filter set earlier is
            // dropped.
            bs = new BindingSource();
            dt = new DataTable();

            try
            {
                SqlCommand cmd = new SqlCommand("exec ob_ListaOdbDoFaktCykl @DataWystawienia, @TypFa, 0, NULL, @RodzajDruku", CommonInfo.Conn);
                // The issue date goes to the procedure as a yyyyMMdd string, not as a date
                // parameter.
                cmd.Parameters.AddWithValue("@DataWystawienia", string.Format("{0:yyyyMMdd}", dtpDataWystawienia.Value));
                cmd.Parameters.AddWithValue("@TypFa", _typFa ?? string.Empty);
                // The print kind is sent as the combo index: 0 all, 1 e-mail only, 2 printer only,
                // in the order of the designer's item list.
                cmd.Parameters.AddWithValue("@RodzajDruku", cbRodzajDruku.SelectedIndex);

                da = new SqlDataAdapter(cmd);
                // AddWithKey also loads primary key information into dt.
                da.MissingSchemaAction = MissingSchemaAction.AddWithKey;

                da.Fill(dt);

                bs.DataSource = dt;
            }
            catch (SqlException Ex)
            {
                // After a failed fill the method still binds the grid and navigator to the new bs,
                // which then has no data source.
                MessageBox.Show(Ex.Message, "Błąd", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }

            dgMain.DataSource = bs;
            this.bindingNavi.BindingSource = bs;
        }

        /// <summary>
        /// Filtrowanie listy
        /// </summary>
        private void FilterIt()
        {
            // Each entry maps a column of the loaded table to the label shown in the filter
            // dialog.
            var filter = FilterDefinition.Builder()
                 .AddString("NrDokum", "Nr dokum")
                 .AddDate("DataWystawienia", "Data wyst.")
                 .AddNumber("IDOdbiorcy", "ID klienta")
                 .AddString("Akronim", "Akronim")
                 .AddString("Nazwa_Firmy", "Nazwa klienta");

            F_FilterBuilderForm filterForm = new F_FilterBuilderForm(filter);
            filterForm.DefaultField = "Nazwa klienta";
            filterForm.Location = new System.Drawing.Point(this.Location.X + 20, this.Location.Y + 20);
            filterForm.ShowDialog();
            // The expression returned by the dialog replaces the current filter on bs.
            bs.Filter = filterForm.GetFiter();
        }

        /// <summary>
        /// Odsiwerzenie danych z bazy
        /// </summary>
        private void RefreshIt()
        {
            LoadData();
            // Selects every row after reloading, so Generuj processes the whole list unless the
            // user narrows the selection.
            dgMain.SelectAll();
        }

        /// <summary>
        /// Generuje faktury wg postawionych kryteriow
        /// </summary>
        private void Generuj()
        {
            bool _dopiszVat = false;

            if (_odBrutto) 
            {
                // Asked only for gross-priced types. A yes makes each position's Cena be converted
                // to gross with its VAT rate before it is saved.
                if (sellaVex.MsgBox.YesNo("Wybrany rodzaj faktur liczy od ceny brutto, czy doliczać VAT do ceny ustalonej w indekach  cyklicznych", "Uwaga")) 
                    _dopiszVat |= true;
            }

            string maska_faktury = CommonInfo.ReturnSingleValueFromSQL(string.Format("SELECT MaskaFaktury FROM tslMagazyn WHERE NR_Mag={0}", _nrMag)) as string ?? string.Empty;
            // The <FK> placeholder in the warehouse's invoice mask becomes the letter F before
            // numbers are generated.
            maska_faktury = maska_faktury.Replace("<FK>", "F");

            // Default own bank account of the warehouse; a customer's own default bank overrides
            // it per invoice.
            int idBankuWlasnego = Convert.ToInt32(CommonInfo.ReturnSingleValueFromSQL(string.Format("select ID from tslBankiWlasne where NrMag = {0} and Domyslny=1", _nrMag))); ;

            // Rebuilt on every run, so ListaPozycji holds only the invoices from the latest
            // Generuj.
            dtListaPozycji = new DataTable();
            dtListaPozycji.Columns.Add("ID", typeof(int));
            dtListaPozycji.Columns.Add("Fakt_EMAIL", typeof(string));
            dtListaPozycji.Columns.Add("Fakt_Osoba", typeof(string));
            dtListaPozycji.Columns.Add("Fakt_EMAIL_Odb", typeof(string));
            dtListaPozycji.Columns.Add("Fakt_Osoba_Odb", typeof(string));
            dtListaPozycji.Columns.Add("NrDokum", typeof(string));

            // Walks the selected rows from the last index down to 0. Writing cell values does not
            // change the selection, so index i still points to the same row when its result is
            // written back.
            for (int i = dgMain.SelectedRows.Count - 1; i >= 0; i--)
            {
                // A number is generated for every selected row, before it is known whether the
                // customer has any positions.
                string autoGeneratedNrFaktury = TorsaTec.P88Obrot_HelpersClass.GenerateNewInvoiceNumber(maska_faktury, _rokObr, _nrMag, _typNumFa, (DateTime)dtpDataWystawienia.Value);
                DataRowView dr = (DataRowView)dgMain.SelectedRows[i].DataBoundItem;
                DataTable dtPozycje = new DataTable();

                // Loads the customer's recurring positions valid for the issue date; an empty
                // result marks the row "brak pozycji".
                dtPozycje = CommonInfo.OpenSQLDataTable(string.Format("exec [dbo].[ob_ListaPozycjiDoFakturyCykl] {0}, '{1:yyyyMMdd}'", 
                        Convert.ToInt32(dr["IDOdbiorcy"]), 
                        dtpDataWystawienia.Value
                    ));

                if (dtPozycje.Rows.Count > 0)
                {
                    // The payer falls back to the recipient when the row has no IDPlatnika.
                    int ID_Platnika = dr["IDPlatnika"] == DBNull.Value ? (int)dr["IDOdbiorcy"] : (int)dr["IDPlatnika"];
                    DataTable dtDaneKlienta = new DataTable();
                    int id_bankuWlasnego = idBankuWlasnego;
                    // Form values act as defaults, and any non-null column in the payer's
                    // tblKlienci record overrides them individually.
                    string formaPlatnosci = cbSposobyZaplat.Text;
                    int iloscDniDoZaplaty = (int)nudIleDni.Value;

                    dtDaneKlienta = CommonInfo.OpenSQLDataTable(string.Format(@"select DomyslnyBankWlasny, SposobZaplaty, IloscDniDoZaplaty from tblKlienci  WHERE IDOdbiorcy={0}", 
                            ID_Platnika)
                        );

                    if (dtDaneKlienta.Rows.Count > 0)
                    {
                        if(dtDaneKlienta.Rows[0]["DomyslnyBankWlasny"] != DBNull.Value)
                        {
                            id_bankuWlasnego = (int)dtDaneKlienta.Rows[0]["DomyslnyBankWlasny"];
                        }

                        if(dtDaneKlienta.Rows[0]["SposobZaplaty"] != DBNull.Value)
                        {
                            formaPlatnosci = (string)dtDaneKlienta.Rows[0]["SposobZaplaty"];
                        }

                        if(dtDaneKlienta.Rows[0]["IloscDniDoZaplaty"] != DBNull.Value)
                        {
                            // Example: an issue date of the 10th with 14 days stored for the payer
                            // gives a due date of the 24th, whatever nudIleDni shows.
                            iloscDniDoZaplaty = Convert.ToInt32(dtDaneKlienta.Rows[0]["IloscDniDoZaplaty"]);
                        }
                    }
                    
                    // dr - wiersz grida w trakcie generowania
                    // dtPozycje - pozycje przypisane dla wytwarzanej faktury ze stałych indeksów
                    int ID = TorsaTec.P88Obrot_HelpersClass.TworzNaglowekFaktury(
                                _rokObr,
                                _nrMag,
                                _typFa,
                                autoGeneratedNrFaktury,
                                (DateTime)dtpDataWystawienia.Value,
                                (DateTime)dtpDataDostawy.Value,
                                ID_Platnika,
                                Convert.ToInt32(dr["IDOdbiorcy"]),
                                formaPlatnosci,
                                id_bankuWlasnego,
                                ((DateTime)dtpDataWystawienia.Value).AddDays(iloscDniDoZaplaty),
                                false,
                                string.Empty,
                                false,
                                string.Empty,
                                -1,
                                "",
                                null,
                                null, "", "", -1);

                    // Positions, the grid number and the ListaPozycji entry are written only when
                    // the header call returns a positive ID.
                    if (ID > 0)
                    {
                        for (int j = 0; j < dtPozycje.Rows.Count; j++)
                        {
                            decimal CENAtmp = Convert.ToDecimal(dtPozycje.Rows[j]["Cena"]);

                            if (_odBrutto && _dopiszVat)
                                CENAtmp = CommonInfo.CalculateGrossValue(CENAtmp, Convert.ToString(dtPozycje.Rows[j]["VAT"]), false);

                            // Opis may be NULL in the database, so it falls back to an empty
                            // string before the <MIES> replacement.
                            string Opis = (dtPozycje.Rows[j]["Opis"] as string) ?? string.Empty;

                            // The <MIES> placeholder in the description becomes the full month
                            // name of the issue date, in the current culture.
                            string str = TorsaTec.P88Obrot_HelpersClass.TworzPozycjeFaktury(_nrMag, 
                                        ID_Platnika, 
                                        (DateTime)dtpDataWystawienia.Value, 
                                        string.Empty, 
                                        false, ID, 0, 
                                        Convert.ToInt16(dtPozycje.Rows[j]["WK"]), 
                                        Convert.ToString(dtPozycje.Rows[j]["Indeks"]), 
                                        (dtPozycje.Rows[j]["IndeksKlienta"] as string) ?? string.Empty, 
                                        Opis.Replace("<MIES>", ((DateTime)dtpDataWystawienia.Value).ToString("MMMM")),
                                        Convert.ToDecimal(dtPozycje.Rows[j]["Ilosc"]), 
                                        CENAtmp,
                                        0,
                                        Convert.ToString(dtPozycje.Rows[j]["VAT"]), 
                                        0, 
                                        0, 
                                        0, 
                                        string.Empty, 
                                        -1, 
                                        -1, "");

                            // An empty return counts as success; only then is the fixed-index row,
                            // found by its UID, stamped with the issue date in DataStanu.
                            if (str == string.Empty)
                            {
                                CommonInfo.ExecuteNonQuerySQL(string.Format("UPDATE tblKlienciStaleIndeksy SET DataStanu='{0:yyyyMMdd}' WHERE UID='{1}'", dtpDataWystawienia.Value, ((Guid)dtPozycje.Rows[j]["UID"]).ToString()));
                            }
                        }
                        dgMain.SelectedRows[i].Cells["dgcNrFaktury"].Value = autoGeneratedNrFaktury;

                        // W kontekście tymczasowym, zapamiętuję najświeżej wytworzony nr faktury - na ekranie dialogowym, generującym email protokolu przekazuję.
                        DataRow drNew = dtListaPozycji.NewRow();
                        drNew["ID"] = ID;
                        // Contact columns that are NULL in the grid row are stored as empty
                        // strings.
                        drNew["Fakt_EMAIL"] = dr["Fakt_EMAIL"] as string ?? string.Empty;
                        drNew["Fakt_Osoba"] = dr["Fakt_Osoba"] as string ?? string.Empty;
                        drNew["Fakt_EMAIL_Odb"] = dr["Fakt_EMAIL_Odb"] as string ?? string.Empty;
                        drNew["Fakt_Osoba_Odb"] = dr["Fakt_Osoba_Odb"] as string ?? string.Empty;
                        drNew["NrDokum"] = autoGeneratedNrFaktury;
                        dtListaPozycji.Rows.Add(drNew);
                    }
                }
                else
                {
                    dgMain.SelectedRows[i].Cells["dgcNrFaktury"].Value = "brak pozycji";
                }
            }

            // Reloads the sales document list if that form is open, so the new invoices appear
            // there.
            F_DokSprzedazy f = CommonInfo.FindFormOpen<F_DokSprzedazy>();
            f?.LoadData(-1, false);

            if (dtListaPozycji.Rows.Count > 0)
            {
                // Setting DialogResult on a modally shown form closes it. When no invoice was
                // created the form stays open, showing the per-row results.
                base.DialogResult = DialogResult.OK;
            }
        }

        /// <summary>
        /// Załądowanie listy sposbów zapłaty z domyślnym
        /// </summary>
        private void OpenSposobyZaplat()
        {
            tslSposobyZaplat = CommonInfo.OpenSQLDataTable("select Nazwa from tslSposobyZaplat ORDER BY Nazwa");
            cbSposobyZaplat.DisplayMember = "Nazwa";
            cbSposobyZaplat.ValueMember = "Nazwa";
            cbSposobyZaplat.DataSource = tslSposobyZaplat;
            // Restores the last saved payment method by its name.
            cbSposobyZaplat.SelectedValue = frmSettings.GetSettingValue("FormaPlatnosci", string.Empty);
        }
        #endregion Public methods

        #region Private variable
        /// <summary>
        /// Replaced by LoadData; FilterIt and the navigator act on whichever instance is current.
        /// </summary>
        BindingSource bs = new BindingSource();
        DataTable dt = new DataTable();
        private readonly string _typFa = string.Empty;
        private readonly string _typNumFa = string.Empty;
        private readonly short _nrMag = -1;
        private readonly string _rokObr = string.Empty;
        #endregion Private variable

        #region Private methods events
        private void btnFilter_Click(object sender, System.EventArgs e)
        {
            FilterIt();
        }

        private void btnGeneruj_Click(object sender, System.EventArgs e)
        {
            // ValidateChildren runs the Validating handlers, so generation is blocked while the
            // payment method does not match a list item.
            if (ValidateChildren())
            {
                Generuj();
            }
        }

        private void btnExit_Click(object sender, System.EventArgs e)
        {
            base.DialogResult = DialogResult.Cancel;
            this.Close();
        }

        //Generic methods
        private void F_DokSprzedazy_Cykliczne_KeyDown(object sender, KeyEventArgs e)
        {
            e.Handled = false;
            AcceleratorKey acc = new AcceleratorKey(e.KeyData);

            // Keys mapped in the shared accelerator table are consumed here. Escape closes the
            // form only when it has no mapping of its own.
            if (Parametry.accelHash.ContainsKey(acc))
            {
                switch ((Accelerators)Parametry.accelHash[e.KeyData])
                {
                    case Accelerators.Exit:
                        base.DialogResult = DialogResult.Cancel;
                        this.Close();
                        break;
                    case Accelerators.Filter:
                        FilterIt();
                        break;
                    case Accelerators.Refresh:
                        RefreshIt();
                        break;
                }
                e.Handled = true;
            }
            else
            {
                if (e.KeyCode == Keys.Escape)
                {
                    base.DialogResult = DialogResult.Cancel;
                    this.Close();
                    e.Handled = true;
                }
            }
        }
        #endregion Private methods

        #region Form events
        private void F_DokSprzedazy_Cykliczne_Load(object sender, System.EventArgs e)
        {
            OpenSposobyZaplat();
            // Both dates start at today's date, replacing the designer values.
            dtpDataDostawy.Value = DateTime.Now.Date;
            dtpDataWystawienia.Value = DateTime.Now.Date;
            // The saved term defaults to "7"; text that does not parse gives 0.
            decimal _iloscDni = ParseExtensions.ParseOrDefault<decimal>(frmSettings.GetSettingValue("TerminDni", "7"), 0);
            nudIleDni.Value = _iloscDni;
        }
        #endregion Form events

        private void btnRefresh_Click(object sender, EventArgs e)
        {
            RefreshIt();
        }

        private void cbSposobyZaplat_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Saves only when the user changes the combo. Changes made by data binding or Load
            // happen without focus and are not stored.
            if (cbSposobyZaplat.Focused)
            {
                frmSettings.SetSettingValue("FormaPlatnosci", cbSposobyZaplat.SelectedValue as string ?? string.Empty);
            }
        }

        private void nudIleDni_ValueChanged(object sender, EventArgs e)
        {
            if (nudIleDni.Focused)
                frmSettings.SetSettingValue("TerminDni", nudIleDni.Value.ToString("N"));
        }

        private void dgMain_RowPostPaint(object sender, DataGridViewRowPostPaintEventArgs e)
        {
            if (e.RowIndex >= 0) // ignore row header and header row
            {
                string emailBuyer = (dgMain.Rows[e.RowIndex].DataBoundItem as DataRowView)["Fakt_EMAIL"] as string ?? string.Empty;
                // Mono paints a cell again whenever its value is set, even to the same picture, so the picture is set only
                // when the row's mark changes (the cell's Tag keeps the mark shown).
                DataGridViewCell cellEMAIL = dgMain[dgcEMAIL.Index, e.RowIndex];
                // The Tag starts as null, so the first paint of each row always sets an image.
                // After that it holds true for an empty Fakt_EMAIL and false otherwise.
                if (Equals(cellEMAIL.Tag, string.IsNullOrEmpty(emailBuyer)))
                {
                    return;
                }
                cellEMAIL.Tag = string.IsNullOrEmpty(emailBuyer);
                if (string.IsNullOrEmpty(emailBuyer))
                {
                    dgMain[dgcEMAIL.Index, e.RowIndex].Value = imgList.Images["imgEmpty"];
                }
                else
                {
                    dgMain[dgcEMAIL.Index, e.RowIndex].Value = imgList.Images["imgMail"];
                }
            }
        }

        private void cbRodzajDruku_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Reloads only on a user change, not on the constructor's preselection.
            if (cbRodzajDruku.Focused)
                RefreshIt();
        }

        private void cbSposobyZaplat_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            // Text typed into the combo that matches no item leaves SelectedItem null, which
            // cancels validation and shows the error.
            e.Cancel = (cbSposobyZaplat.SelectedItem == null);
            if (e.Cancel)
            {
                errorProv.SetError(cbSposobyZaplat, "Wybierz prawidłowy sposób zapłaty");
            }
        }

        private void cbSposobyZaplat_Validated(object sender, EventArgs e)
        {
            // Clears the error once the payment method passes validation.
            errorProv.SetError(cbSposobyZaplat, string.Empty);
        }

        private void dtpDataWystawienia_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {

        }

        private void dtpDataWystawienia_Validated(object sender, EventArgs e)
        {

        }
    }
}
