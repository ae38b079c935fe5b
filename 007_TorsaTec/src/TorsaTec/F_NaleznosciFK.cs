/*
 * Shows one client's receivables and payables in a read-only grid filled by the kasa_Nal stored
 * procedure, with Wn and Ma balances and the credit limit valid today above it. The client id
 * reaches the form through the IDKlienta property, typing in tbIDKlienta, or the search dialog,
 * and each path ends in LoadData. LoadData replaces the shared bs and dt on every call and rebinds
 * both the grid and the navigator to them. SetJK and SetRokObr must be set before the form is
 * shown, because the first load runs in Shown. formIsClosing blocks reloads once closing has
 * started.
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
    public partial class F_NaleznosciFK : Form
    {
        /// <summary>
        /// Keyed by the form's Name; it holds the window layout and the field last chosen in the
        /// client search dialog.
        /// </summary>
        private readonly FormSettingStore frmSettings;

        private SqlDataAdapter da;
        private bool formIsClosing = false;

        /// <summary>
        /// Read once in the constructor; the credit limit query uses it to match limits stored with
        /// an empty or NULL currency.
        /// </summary>
        private readonly string domyslnaWaluta = string.Empty;

        /// <summary>
        /// Both objects are replaced by LoadData, so a filter set on bs by FilterIt is lost at the
        /// next reload.
        /// </summary>
        BindingSource bs = new BindingSource();
        DataTable dt = new DataTable();
        short _JK = -1;
        string _rokObr = string.Empty;

        public F_NaleznosciFK()
        {
            InitializeComponent();
            frmSettings = new FormSettingStore(Name);

            dgMain.DataSource = bs;
            // Columns come from the designer and bind through DataPropertyName, so helper columns
            // returned by the procedure (LP, sWn, sMa, ID_RejestrVATsp) are never shown as grid
            // columns.
            dgMain.AutoGenerateColumns = false;

            CommonInfo.DataGridDoubleBuffered(dgMain, true);

            // Sorting is disabled, so rows keep the order the procedure returns them in.
            foreach (DataGridViewColumn item in dgMain.Columns)
                item.SortMode = DataGridViewColumnSortMode.NotSortable;

            dgcMa.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleRight;
            dgcWn.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleRight;

            dgcDataWystawienia.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleCenter;
            dgcDataZaplaty.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleCenter;
            dgcDataDow.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleCenter;
            dgcTerminZaplaty.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleCenter;

            domyslnaWaluta = FormSettingStore.GetSysVarsText(string.Empty, "WAL", "PL", CommonInfo.ConnectionString);
        }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
        public int IDKlienta
        {
            // Sets the text and the name label only; the data loads later, in Shown or when focus
            // leaves the box.
            set 
            {
                tbIDKlienta.Text = value.ToString();
                SetKlientInfo();
            }
        }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
        public short SetJK { set { _JK = value; } }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
        public string SetRokObr { set { _rokObr = value; } }

        /// <summary>
        /// Summary of the selected document that callers read through GetNalZobInfo.
        /// </summary>
        public struct NalZobInfo
        {
            public int IDKlienta;
            public int ID;
            public string NrDok;
            public DateTime DataDok;
            public string Typ;
            public decimal Kwota;
        }

        /// <summary>
        /// With no current row this returns a default struct (zeros and nulls). ID becomes -1 when
        /// ID_RejestrVATsp is NULL. For Typ "Z" the amount is taken from Wn, otherwise from Ma. The
        /// direct casts need Faktura, DataWystawienia, Typ and the chosen amount column to be
        /// non-NULL.
        /// </summary>
        public NalZobInfo GetNalZobInfo
        {
            get
            {
                NalZobInfo res = new();

                if (bs.Current != null)
                {
                    if (bs.Current is DataRowView rv)
                    {
                        res.IDKlienta = tbIDKlienta.TextAsInt();

                        if (rv["ID_RejestrVATsp"] != DBNull.Value)
                            res.ID = (int)rv["ID_RejestrVATsp"];
                        else
                            res.ID = -1;

                        res.NrDok = (string)rv["Faktura"];
                        res.DataDok = (System.DateTime)rv["DataWystawienia"];
                        res.Typ = (string)rv["Typ"];
                        if (res.Typ == "Z")
                            res.Kwota = (decimal)rv["Wn"];
                        else
                            res.Kwota = (decimal)rv["Ma"];
                    }
                }

                return res;
            }
        }

        public void LoadData()
        {
            if (formIsClosing)
                return;

            int przypisanieNrIDKlienta = (tbIDKlienta.Text.Trim().Length == 0 ? -1 : tbIDKlienta.TextAsInt());

            tbSaldoMa.Text = 0.00M.ToString("N2");
            tbSaldoWn.Text = tbSaldoMa.Text;
            tbLimitKred.Text = tbSaldoMa.Text;
            
            bs = new BindingSource();
            dt = new DataTable();

            string sql;

            try
            {
                sql = "exec kasa_Nal @IDKlienta, 0, @RokObr, @JK, 0, 0, 0, 0, 0, NULL, 1";

                SqlCommand myCommand = new(sql, CommonInfo.Conn);
                myCommand.Parameters.AddWithValue("@IDKlienta", przypisanieNrIDKlienta);
                // "" is sent as NULL, while a null _rokObr is sent as an empty string.
                myCommand.Parameters.AddWithValue("@RokObr", _rokObr == string.Empty ? DBNull.Value : (object)(_rokObr ?? string.Empty));
                myCommand.Parameters.AddWithValue("@JK", _JK);
                da = new SqlDataAdapter(myCommand);
                // AddWithKey also loads the key information of the result into dt.
                da.MissingSchemaAction = MissingSchemaAction.AddWithKey;
                _ = da.Fill(dt);
                bs.DataSource = dt;
            }
            catch (SqlException se)
            {
                // On a SqlException the message is shown and loading continues, so the grid is
                // bound to the empty new table.
                MessageBox.Show(se.Message, "Błąd", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }

            dgMain.DataSource = bs;
            bindingNavi.BindingSource = bs;

            if (dt.Rows.Count > 0)
            {
                // The balances are read from the first row only; with no rows the boxes keep the
                // reset 0.00.
                tbSaldoWn.Text = Convert.ToDecimal(dt.Rows[0]["sWn"]).ToString("N2");
                tbSaldoMa.Text = Convert.ToDecimal(dt.Rows[0]["sMa"]).ToString("N2");
            }

            // A limit matches when it belongs to the client, its currency is empty, NULL or equal
            // to the default currency, and today's date falls in DataOd..DataDo, where a NULL
            // DataDo means open-ended. Dates are written as yyyyMMdd, for example 20240105.
            sql = "select LimitKredytowy from tblKlienciLimityKredytowe WHERE IDOdbiorcy = {0} and ISNULL(NULLIF(Waluta,''), '{1}') = '{1}' AND DataOd <= '{2}' AND ISNULL(DataDo,'{2}')>='{2}'";
            sql = string.Format(sql, przypisanieNrIDKlienta, domyslnaWaluta?.Replace("'", "''"), DateTime.Now.Date.ToString("yyyyMMdd"));
            tbLimitKred.Text = Convert.ToDecimal(CommonInfo.ReturnSingleValueFromSQL(sql)).ToString("N2");
        }

        /// <summary>
        /// Offers filters on invoice number and issue date, then applies the dialog's filter text
        /// to the current bs.
        /// </summary>
        private void FilterIt()
        {            
            F_FilterBuilderForm FormFilterEdit = new((FilterDefinition[])FilterDefinition.Builder()
                    .AddString("Faktura", "Faktura")
                    .AddDate("DataWystawienia", "Data wystawienia"));
            FormFilterEdit.DefaultField = "Faktura";
            FormFilterEdit.Location = new(Location.X + 20, Location.Y + 20);
            _ = FormFilterEdit.ShowDialog();

            bs.Filter = FormFilterEdit.GetFiter();
        }

        private void RefreshIt()
        {
            LoadData();

            // After a reload, focus goes to the grid when it has rows, otherwise back to the
            // client box so another id can be entered.
            if (dgMain.Rows.Count > 0)
                dgMain.Focus();
            else
                tbIDKlienta.Focus();
        }

        private void Wyszukaj_Klienta()
        {
            F_SearchForm FormSearch = new();
            string fieldSearched = frmSettings.GetSettingValue("WyszukajKlienta", "Nazwa firmy");

            // The search covers current clients of kind 'F' that are their own payer, that is,
            // IDPLatnika is NULL or equal to IDOdbiorcy.
            FormSearch.SearchQuery = "SELECT <DisplayFields> FROM tblKlienci WHERE Rodzaj='F' AND Aktualny=1 AND ISNULL(IDPLatnika,IDOdbiorcy)=IDODbiorcy AND <SearchFields>";
            FormSearch.AlwaysReturnResults = true;

            FormSearch.KeyField = "IDOdbiorcy";

            FormSearch.KeyFieldVisble = true;

            // These three arrays run in parallel: a caption, its type (N or S), and the column
            // name, all at the same index.
            FormSearch.Fields4Filter = new string[] { "ID Dostawcy", "Akronim", "Nazwa firmy", "Ulica", "Miasto", "NIP" };
            FormSearch.Fields4FilterType = new string[] { "N", "S", "S", "S", "S", "S" };
            FormSearch.FieldsNames = new string[] { "IDOdbiorcy", "Akronim", "Nazwa_firmy", "Ulica", "Miasto", "NIP" };
            FormSearch.DefaultField = fieldSearched;
            FormSearch.KeyFieldColDescr = new string[] { "Akronim", "Miasto" };

            FormSearch.ConnectionString = CommonInfo.ConnectionString;

            if (FormSearch.ShowDialog() == DialogResult.OK)
            {
                // The search field the user picked is saved only when it changed, so it becomes
                // the default next time.
                if (fieldSearched != FormSearch.DefaultField)
                    frmSettings.SetSettingValue("WyszukajKlienta", FormSearch.DefaultField);
                tbIDKlienta.Text = FormSearch.KeyValue?.ToString() ?? string.Empty;
                // The label text comes from the dialog's description instead of SetKlientInfo, so
                // no extra query runs here.
                lblIDODbiorcyInfo.Text = FormSearch.KeyDescr;
                LoadData();
                if (dgMain.Rows.Count > 0)
                    dgMain.Focus();
                else
                    tbIDKlienta.Focus();
            }
        }

        /// <summary>
        /// Shows "name, city". A NULL or non-string result, for example an unknown id, leaves the
        /// label empty.
        /// </summary>
        private void SetKlientInfo()
        {
            lblIDODbiorcyInfo.Text = CommonInfo.ReturnSingleValueFromSQL("SELECT KL.Nazwa_Firmy +', '+KL.Miasto FROM tblKlienci KL\r\n" +
                                                        "WHERE KL.IDOdbiorcy= " + tbIDKlienta.TextAsInt().ToString()) as string ?? string.Empty;
        }

        private void btnFilter_Click(object sender, EventArgs e)
        {
            FilterIt();
            return;
        }

        private void btnRefresh_Click(object sender, EventArgs e)
        {
            RefreshIt();
        }

        private void btnExit_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void btnExportToCSV_Click(object sender, EventArgs e)
        {
            CommonInfo.ExtractDatagridToCSV(dgMain);
        }

        private void F_NaleznosciFK_Load(object sender, EventArgs e)
        {
        }
        
        /// <summary>
        /// Saved settings are applied first, then the first load runs with the JK, year and client
        /// set before Show.
        /// </summary>
        private void F_NaleznosciFK_Shown(object sender, EventArgs e)
        {
            frmSettings.ApplySettings(this);
            LoadData();
        }

        private void F_NaleznosciFK_FormClosing(object sender, FormClosingEventArgs e)
        {
            // tbIDKlienta_Leave and LoadData check this flag, so focus leaving the box during
            // close does not start a query.
            formIsClosing = true;
        }

        private void F_NaleznosciFK_FormClosed(object sender, FormClosedEventArgs e)
        {
            frmSettings.SaveSettings(this);
        }

        private void F_NaleznosciFK_KeyDown(object sender, KeyEventArgs e)
        {
            e.Handled = false;
            // KeyPreview is on, so the form sees keys before its controls do. Any mapped key is
            // marked handled, even when its action does nothing, such as Search while focus is
            // outside the client box.
            AcceleratorKey aKey = new AcceleratorKey(e.KeyData);

            if (Parametry.accelHash.ContainsKey(aKey))
            {
                switch ((Accelerators)Parametry.accelHash[e.KeyData])
                {
                    case Accelerators.Exit:
                        Close();
                        break;
                    case Accelerators.Search:
                        if (tbIDKlienta.Focused)
                            Wyszukaj_Klienta();
                        break;
                    case Accelerators.Filter:
                        FilterIt();
                        break;
                    default:
                        break;
                }
                e.Handled = true;
            }
        }

        private void btnIDKlienta_Click(object sender, EventArgs e)
        {
            Wyszukaj_Klienta();
        }

        /// <summary>
        /// Each time focus leaves the box, the name is looked up again and the data reloads.
        /// </summary>
        private void tbIDKlienta_Leave(object sender, EventArgs e)
        {
            if (formIsClosing)
                return;

            SetKlientInfo();
            LoadData();
        }

        private void dgMain_RowPrePaint(object sender, DataGridViewRowPrePaintEventArgs e)
        {
            DataRowView rv;
            rv = (DataRowView)dgMain.Rows[e.RowIndex].DataBoundItem;

            if (rv != null)
                switch (rv["LP"] == DBNull.Value ? 1 : Convert.ToInt32(rv["LP"]))
                {
                    case 2:
                        dgMain.Rows[e.RowIndex].DefaultCellStyle.BackColor = Color.LightBlue;
                        break;
                    case 3:
                        dgMain.Rows[e.RowIndex].DefaultCellStyle.BackColor = Color.PaleGreen;
                        break;
                    default:
                        break;
                }
        }

        private void dgMain_CellFormatting(object sender, DataGridViewCellFormattingEventArgs e)
        {
            // Only a positive Po terminie value turns the cell red; NULL, zero and negative values
            // stay unstyled.
            if (e.RowIndex >= 0 && e.ColumnIndex == dgcPrzeterminowane.Index && e.Value != DBNull.Value && Convert.ToInt32(e.Value) > 0)
                e.CellStyle.BackColor = Color.Red;
        }
    }
}
