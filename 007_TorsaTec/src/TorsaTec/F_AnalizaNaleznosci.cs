/*
 * Shows unpaid amounts from tblRejestrVATsp, each reduced by its payments in
 * tblRejestrVatspWplaty, drilled down over four tabs: monthly totals in the chosen reporting
 * period, daily totals in the month picked on tab 1, single documents due on one day, and open
 * documents of one client. Entering a tab calls LoadData, which branches on the selected tab,
 * reads the current row of the previous tab's grid to seed its filter, rebuilds that tab's table
 * and binding source, and points the shared navigator at it. Every query filters on RV.JK with _JK
 * and on the toolbar currency. Paint handlers recompute footer totals and align the total labels
 * under the amount columns.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Microsoft.Data.SqlClient;
using lanroVio;

namespace TorsaTec
{
    public partial class F_AnalizaNaleznosci : Form
    {
        private const int maxFieldLen = 35;
        /// <summary>
        /// Restores the window placement in Shown and stores it again in FormClosed, keyed by the
        /// form's Name.
        /// </summary>
        private readonly FormSettingStore frmSettings;
        /// <summary>
        /// Built in the Load handler with text columns, a decimal Kwota and a DateTime Termin.
        /// </summary>
        private DataTable dtPrzelewy;
        /// <summary>
        /// Each adapter is replaced by a new one every time its tab reloads.
        /// </summary>
        private SqlDataAdapter daMiesiac, daDni, daWDniu, daSzczegKlient;
        /// <summary>
        /// One binding source and one table per tab; LoadData and the two Analiza methods replace
        /// them on each load, so the grid and bindingNavi must be rebound afterwards, which those
        /// methods do.
        /// </summary>
        private BindingSource bsMiesiac = new BindingSource();
        private BindingSource bsDni = new BindingSource();
        private BindingSource bsWDniu = new BindingSource();
        private BindingSource bsSzczegKlient = new BindingSource();
        private DataTable dtMiesiac = new DataTable();
        private DataTable dtDni = new DataTable();
        private DataTable dtWDniu = new DataTable();
        private DataTable dtSzczegKlient = new DataTable();
        /// <summary>
        /// Filled by OpenDictionaries and bound to the two toolbar combo boxes in the Load handler.
        /// </summary>
        private DataTable dtOkresySpraw = new DataTable();
        private DataTable dtWaluty = new DataTable();
        /// <summary>
        /// Base label texts captured in Load, so the month suffix in LoadData is appended to the
        /// original text and never accumulates.
        /// </summary>
        private String etykietaDni, etykietaWDniu, etykietaSzczegKlient;
        /// <summary>
        /// Read once in the constructor; an empty currency combo falls back to it, and only when
        /// the chosen currency equals it do documents with no currency count.
        /// </summary>
        private readonly String domyslnaWaluta;
        /// <summary>
        /// Set by WndProc and never reset; both Leave handlers check it and skip their queries.
        /// </summary>
        private bool isFormClosing = false;
        /// <summary>
        /// Footer labels created in code; Shown adds them to panSuma and panSumaszc, and the Paint
        /// handlers size and fill them.
        /// </summary>
        private readonly Label lblTotal = new Label();
        private readonly Label lblTotal_Wartosc = new Label();
        private readonly Label lblTotalszc = new Label();
        private readonly Label lblTotalszc_Wartosc = new Label();
        private readonly Label lblTotalszc_WartoscVAT = new Label();
        /// <summary>
        /// Set from CommonInfo.CurrentIDContext in the constructor and inserted into every query as
        /// the RV.JK filter.
        /// </summary>
        private readonly short _JK = -1;

        /// <summary>
        /// Builds the designer controls, turns off column auto-generation so each grid shows only
        /// its designer columns matched by DataPropertyName, aligns header cells like their data,
        /// and reads the default currency and context value that all queries need.
        /// </summary>
        public F_AnalizaNaleznosci()
        {
            InitializeComponent();
            // ### Talica przechowująca miejsce na ekranie, w którym znajdowało sie okno.
            // ### Aby okno zawsze pojawiało sie we wwsześniejszej pozycji
            frmSettings = new FormSettingStore(this.Name);

            // wyłączyc autogenerowanie kolumn
            dgMiesiac.AutoGenerateColumns = false;
            dgDni.AutoGenerateColumns = false;
            dgWDniu.AutoGenerateColumns = false;
            dgSzczegKlient.AutoGenerateColumns = false;

            // Wyrównanie nagłówków kolumn
            this.dgcmRok.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleCenter;
            this.dgcmMiesiac.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleCenter;
            this.dgcmDoZaplaty.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleCenter;

            this.dgcdDzien.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleCenter;
            this.dgcdDoZaplaty.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleCenter;

            this.dgcwKontrahent.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleRight;
            this.dgcwTerminZaplaty.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleCenter;
            this.dgcwDoZaplaty.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleRight;
            this.dgcwDoZaplVAT.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleRight;

            this.dgcszKontrahent.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleRight;
            this.dgcszTerminZaplaty.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleCenter;
            this.dgcszPrzeterminowane.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleRight;
            this.dgcszDoZaplaty.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleRight;
            this.dgcszDoZaplVAT.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleRight;

            // The default currency is read here once; a change to it takes effect only when the
            // form is opened again.
            domyslnaWaluta = FormSettingStore.GetSysVarsText(string.Empty, "WAL", "PL", CommonInfo.ConnectionString, "");
            // Cast to short, so the context value must fit in that range.
            _JK = (short)CommonInfo.CurrentIDContext;
        }

        /// <summary>
        /// Reloads only the selected tab. Tab 1 groups by year and month in the reporting period;
        /// tab 2 takes its month from dgMiesiac's current row; tab 3 takes its date from dgDni's
        /// current row and runs AnalizaWDniu; tab 4 takes its client from dgWDniu's current row and
        /// runs AnalizaKlienta. So tabs are meant to be visited in order, each seeded by the one
        /// before.
        /// </summary>
        public void LoadData()
        {
            DataRowView drv;
            // A blank or whitespace combo text means the default currency, so choosing the empty
            // first row of the list is the same as choosing the default.
            var selectedCurrency = tscbWaluta.ComboBox.Text.Trim() == string.Empty ? domyslnaWaluta : tscbWaluta.ComboBox.Text.Trim();
            var inCurrencyQuery = string.Empty;

            // Case is ignored here, but SQL compares @Waluta under the database collation. For
            // example, with a default of PLN and pln chosen, the first branch runs and documents
            // with no currency also count as PLN.
            if (selectedCurrency.Equals(domyslnaWaluta, StringComparison.CurrentCultureIgnoreCase))
            {
                // NULLIF turns an empty IDWaluty into NULL, and ISNULL then puts the default in
                // its place, so both null and empty currencies match the default.
                inCurrencyQuery = " AND ISNULL(NULLIF(RV.IDWaluty,''),@DomyslnaWaluta) = @Waluta";
            }
            else
            {
                // A non-default currency needs an exact match, so documents with null or empty
                // IDWaluty are left out.
                inCurrencyQuery = " AND RV.IDWaluty = @Waluta";
            }

            if (this.tabCtrl.SelectedTab == this.tabPgYear)
            {
                btnPrint.Enabled = false; // 09-06-2021 Wyłączam drukowanie

                // A new table each time, so Fill does not add to or merge with the rows of the
                // previous load.
                bsMiesiac = new BindingSource();
                dtMiesiac = new DataTable();

                try
                {
                    // Looks up the period bounds by Symbol, then sums Kwota minus all payments per
                    // due year and month. The LEFT JOIN keeps documents with no payments at their
                    // full amount. If no period matches the symbol, both bounds stay NULL, BETWEEN
                    // matches nothing and the grid comes back empty.
                    SqlCommand sc = new SqlCommand(string.Format(@"DECLARE @DataOd DATETIME
                                    DECLARE @DataDo DATETIME
                                    SELECT @DataOd = DataOd, @DataDo = DataDo FROM tblOkresySpraw WHERE Symbol = @Symbol
                                    select YEAR(RV.TerminZaplaty) AS Rok, MONTH(RV.TerminZaplaty) AS Miesiac, SUM(RV.Kwota-ISNULL(A.Zaplacono,0)) AS DoZaplaty from tblRejestrVATsp RV 
                                    LEFT JOIN
                                    (
	                                    select ID_RejestrVATsp, SUM(Kwota) AS Zaplacono from tblRejestrVatspWplaty GROUP BY ID_RejestrVATsp
                                    ) A ON A.ID_RejestrVATsp = RV.ID
                                    WHERE RV.JK = {0} AND RV.TerminZaplaty BETWEEN @DataOd AND @DataDo {1}
                                    GROUP BY YEAR(RV.TerminZaplaty), MONTH(RV.TerminZaplaty) 
                                    ORDER BY Rok, Miesiac", 
                                    this._JK, inCurrencyQuery), CommonInfo.Conn);
                    // The period symbol is the combo's displayed text, which is also its value
                    // member.
                    sc.Parameters.AddWithValue("@Symbol", this.tscbOkresSpraw.Text);
                    sc.Parameters.AddWithValue("@DomyslnaWaluta", (object)this.domyslnaWaluta ?? DBNull.Value);
                    sc.Parameters.AddWithValue("@Waluta", (object)selectedCurrency ?? DBNull.Value);

                    this.daMiesiac = new SqlDataAdapter(sc);
                    // AddWithKey also loads key information from the result schema into the new
                    // table.
                    this.daMiesiac.MissingSchemaAction = MissingSchemaAction.AddWithKey;
                    this.daMiesiac.Fill(this.dtMiesiac);

                    this.bsMiesiac.DataSource = this.dtMiesiac;
                }
                catch (SqlException sex)
                {
                    // Only SqlException is caught; the grid is still bound below, showing the
                    // empty table.
                    MessageBox.Show(sex.Message, "Błąd", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }

                // Binding happens after the try block, so the grid and navigator switch to the new
                // source even when the query failed.
                this.dgMiesiac.DataSource = this.bsMiesiac;
                this.bindingNavi.BindingSource = this.bsMiesiac;

                // Focus
                if (dgMiesiac.CanFocus)
                {
                    dgMiesiac.Focus();
                }
            }
            else if (this.tabCtrl.SelectedTab == this.tabPgMonth)
            {
                // The label is first marked as having no month and is overwritten below once a
                // month row is found.
                this.lblDni.Text = this.etykietaDni + " - nie wybrano"; // 09-06-2021 Nie podpowiadało miesiąca wybranego na poprzedniej zakładce
                this.btnPrint.Enabled = false;

                // Sentinel bounds: with no month row selected, both ends equal this single day, so
                // the query asks only for that day.
                DateTime dataOd = new DateTime(1800, 1, 1);
                DateTime dataDo = new DateTime(1800, 1, 1);

                this.bsDni = new BindingSource();
                this.dtDni = new DataTable();

                if (this.dgMiesiac.CurrentRow != null)
                {
                    drv = (DataRowView)this.dgMiesiac.CurrentRow.DataBoundItem;
                    if (drv != null)
                    {
                        // Example: Rok 2021, Miesiac 2 gives dataOd 2021-02-01; adding one month
                        // gives 2021-03-01 and stepping back a day gives dataDo 2021-02-28. The
                        // int casts need Rok and Miesiac to be int, which YEAR and MONTH return.
                        dataOd = new DateTime((int)drv["Rok"], (int)drv["Miesiac"], 1);
                        DateTime data = new DateTime((int)drv["Rok"], (int)drv["Miesiac"], 1);
                        data = data.AddMonths(1);
                        dataDo = data.AddDays(-1);
                        this.lblDni.Text = this.etykietaDni + " - miesiąc " + dataOd.ToString("MM-yyyy");
                    }
                }

                try
                {
                    // Sums the open amount per exact due date. The dates go in as yyyyMMdd
                    // literals, a form SQL Server reads the same way whatever its language
                    // setting.
                    string q = @"select RV.TerminZaplaty, SUM(RV.Kwota-ISNULL(A.Zaplacono,0)) AS DoZaplaty from tblRejestrVATsp RV 
                                    LEFT JOIN
                                    (
	                                    select ID_RejestrVATsp, SUM(Kwota) AS Zaplacono from tblRejestrVatspWplaty GROUP BY ID_RejestrVATsp
                                    ) A ON A.ID_RejestrVATsp = RV.ID
                                    WHERE RV.JK = {0} AND TerminZaplaty BETWEEN '{1}' AND '{2}' {3}
                                    GROUP BY RV.TerminZaplaty
                                    ORDER BY RV.TerminZaplaty";

                    SqlCommand sc = new SqlCommand(string.Format(q, _JK, dataOd.ToString("yyyyMMdd"), dataDo.ToString("yyyyMMdd"), inCurrencyQuery), CommonInfo.Conn);
                    sc.Parameters.AddWithValue("@DomyslnaWaluta", (object)this.domyslnaWaluta ?? DBNull.Value);
                    sc.Parameters.AddWithValue("@Waluta", (object)selectedCurrency ?? DBNull.Value);

                    this.daDni = new SqlDataAdapter(sc);
                    this.daDni.MissingSchemaAction = MissingSchemaAction.AddWithKey;
                    this.daDni.Fill(this.dtDni);

                    bsDni.DataSource = this.dtDni;
                }
                catch (SqlException sex)
                {
                    MessageBox.Show(sex.Message, "Błąd", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }

                this.dgDni.DataSource = this.bsDni;
                this.bindingNavi.BindingSource = this.bsDni;

                // Focus
                if (this.dgDni.CanFocus)
                {
                    this.dgDni.Focus();
                }
            }
            else if (this.tabCtrl.SelectedTab == this.tabPgSzczegolowo)
            {
                // Printing is enabled on this tab only; the other three tabs turn it off.
                this.btnPrint.Enabled = true;
                // Cleared first, so when dgDni has no current row the date stays null and
                // AnalizaWDniu falls back to its sentinel date.
                this.dtpWDniu.Value = null;              

                if (this.dgDni.CurrentRow != null)
                {
                    drv = (DataRowView)this.dgDni.CurrentRow.DataBoundItem;
                    if (drv != null)
                    {
                        this.dtpWDniu.Value = drv["TerminZaplaty"];
                    }
                }

                this.AnalizaWDniu(); // Sprawdzenie automatyczne
            }
            else
            {
                // Cleared first, so without a current row in dgWDniu the client query runs for an
                // empty client box.
                this.tbKlient.Text = string.Empty; 
                
                // 11-06-2021 Bezposrednie wskakiwanie
                if (this.dgWDniu.CurrentRow != null)
                {
                    drv = (DataRowView)this.dgWDniu.CurrentRow.DataBoundItem;
                    if (drv != null)
                    {
                        // The cast needs IDPlatnika in the current row to be a non-null int.
                        this.tbKlient.Text = ((int)drv["IDPlatnika"]).ToString();
                    }
                }
                
                this.btnPrint.Enabled = false;
                this.AnalizaKlienta(); // Sprawdzenie automatyczne
            }
        }

        /// <summary>
        /// For message 0x10 the flag is set before the base class handles the message, so the Leave
        /// events raised while the window is taken down find it already set.
        /// </summary>
        protected override void WndProc(ref Message m)
        {
            if (m.Msg == 0x10)
            {
                isFormClosing = true;
            }
            base.WndProc(ref m);
        }

        /// <summary>
        /// Periods come newest first. The currency list gets a leading NULL row, which sorts first
        /// under ascending order and shows as empty text, which LoadData reads as the default
        /// currency.
        /// </summary>
        private void OpenDictionaries()
        {
            dtOkresySpraw = CommonInfo.OpenSQLDataTable("SELECT * FROM tblOkresySpraw ORDER BY DataOd DESC");
            dtWaluty = CommonInfo.OpenSQLDataTable("SELECT NULL AS IDWaluty UNION ALL SELECT IDWaluty FROM tslWaluta ORDER BY IDWaluty");
        }

        /// <summary>
        /// Reloads whichever tab is selected; used by the refresh button and the Refresh
        /// accelerator.
        /// </summary>
        private void RefreshIt()
        {
            this.LoadData();
        }

        /// <summary>
        /// Lists each document of the chosen due date whose amount after payments is not zero. It
        /// uses the same currency rule as LoadData, and focuses the grid when it has rows,
        /// otherwise the date picker so a new date can be typed.
        /// </summary>
        private void AnalizaWDniu()
        {
            var selectedCurrency = tscbWaluta.ComboBox.Text.Trim() == string.Empty ? domyslnaWaluta : tscbWaluta.ComboBox.Text.Trim();
            var inCurrencyQuery = string.Empty;

            if (selectedCurrency.Equals(domyslnaWaluta, StringComparison.CurrentCultureIgnoreCase))
            {
                inCurrencyQuery = " AND ISNULL(NULLIF(RV.IDWaluty,''),@DomyslnaWaluta) = @Waluta";
            }
            else
            {
                inCurrencyQuery = " AND RV.IDWaluty = @Waluta";
            }

            // Sentinel for an empty date picker, so the query asks only for that single day.
            DateTime analysedDate = new DateTime(1800, 1, 1);
            // The picker allows null, so its Value may be null or DBNull; both keep the sentinel.
            if (dtpWDniu.Value != DBNull.Value && dtpWDniu.Value != null)
            {
                analysedDate = (DateTime)this.dtpWDniu.Value;
            }

            this.bsWDniu = new BindingSource();
            this.dtWDniu = new DataTable();
            // The wait cursor is set back to default at the end of the method.
            this.Cursor = Cursors.WaitCursor;

            try
            {
                // CROSS APPLY over an aggregate always gives one row, so a document with no
                // payments gets NULL sums that ISNULL turns into 0. The <>0 test drops settled
                // documents: Kwota 1000 paid as 400 plus 600 gives 0 and is hidden. The LEFT JOIN
                // keeps documents with no client record, with a null name.
                SqlCommand sc = new SqlCommand(string.Format(@"select RV.ID, RV.IDPlatnika, KL.Nazwa_Firmy, RV.NrDokumentu, RV.TerminZaplaty, RV.Kwota-ISNULL(A.Zaplacono,0) AS DoZaplaty, RV.KwotaVAT-ISNULL(ZaplVAT,0) AS DoZaplVAT, RV.SposobZaplaty
                                    from tblRejestrVATsp RV 
                                    CROSS APPLY
                                    (select SUM(Kwota) AS Zaplacono, SUM(KwotaVAT) AS ZaplVAT from tblRejestrVatspWplaty WHERE ID_RejestrVATsp = RV.ID
                                    ) A 
                                    LEFT JOIN tblKlienci KL ON KL.IDODbiorcy = RV.IDPlatnika
                                    WHERE RV.JK = {0} AND TerminZaplaty = '{1}' AND RV.Kwota-ISNULL(A.Zaplacono,0)<>0 {2}
                                    ORDER BY RV.TerminZaplaty", this._JK, analysedDate.ToString("yyyyMMdd"), inCurrencyQuery), CommonInfo.Conn);
                sc.Parameters.AddWithValue("@DomyslnaWaluta", (object)this.domyslnaWaluta ?? DBNull.Value);
                sc.Parameters.AddWithValue("@Waluta", (object)selectedCurrency ?? DBNull.Value);

                this.daWDniu = new SqlDataAdapter(sc);
                this.daWDniu.MissingSchemaAction = MissingSchemaAction.AddWithKey;
                this.daWDniu.Fill(this.dtWDniu);

                this.bsWDniu.DataSource = this.dtWDniu;
            }
            catch (SqlException sex)
            {
                MessageBox.Show(sex.Message, "Błąd", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }

            this.dgWDniu.DataSource = this.bsWDniu;
            this.bindingNavi.BindingSource = this.bsWDniu;

            // Row count is checked after binding, which tells whether the chosen day has any open
            // documents.
            if (this.dgWDniu.Rows.Count > 0)
            {
                this.dgWDniu.Focus();
            }
            else
            {
                this.dtpWDniu.Focus();
            }
            this.Cursor = Cursors.Default;
        }

        /// <summary>
        /// Lists the open documents of the client number in tbKlient, across all due dates and in
        /// the selected currency, adding how many days each is past due. Focus goes to the grid
        /// when it has rows, otherwise back to the client box.
        /// </summary>
        private void AnalizaKlienta()
        {
            var selectedCurrency = tscbWaluta.ComboBox.Text.Trim() == string.Empty ? domyslnaWaluta : tscbWaluta.ComboBox.Text.Trim();
            var inCurrencyQuery = string.Empty;

            if (selectedCurrency.Equals(domyslnaWaluta, StringComparison.CurrentCultureIgnoreCase))
            {
                inCurrencyQuery = " AND ISNULL(NULLIF(RV.IDWaluty,''),@DomyslnaWaluta) = @Waluta";
            }
            else
            {
                inCurrencyQuery = " AND RV.IDWaluty = @Waluta";
            }

            this.bsSzczegKlient = new BindingSource();
            this.dtSzczegKlient = new DataTable();
            this.Cursor = Cursors.WaitCursor;

            try
            {
                // Przeterminowane is the day count from due date to now: a document due ten days
                // ago gives 10, one due in five days gives -5, and dgSzczegKlient_CellFormatting
                // colours positive values.
                SqlCommand sc = new SqlCommand(string.Format(@"select RV.ID, RV.IDPlatnika, KL.Nazwa_Firmy, RV.NrDokumentu, RV.TerminZaplaty, DATEDIFF(d, RV.TerminZaplaty, GETDATE()) AS Przeterminowane, 
                                    RV.Kwota-ISNULL(A.Zaplacono,0) AS DoZaplaty, RV.KwotaVAT-ISNULL(ZaplVAT,0) AS DoZaplVAT, RV.SposobZaplaty
                                    from tblRejestrVATsp RV 
                                    CROSS APPLY
                                    (select SUM(Kwota) AS Zaplacono, SUM(KwotaVAT) AS ZaplVAT from tblRejestrVatspWplaty WHERE ID_RejestrVATsp = RV.ID
                                    ) A 
                                    LEFT JOIN tblKlienci KL ON KL.IDODbiorcy = RV.IDPlatnika
                                    WHERE RV.JK = {0} AND RV.IDPlatnika={1} AND RV.Kwota-ISNULL(A.Zaplacono,0)<>0 {2}
                                    ORDER BY RV.TerminZaplaty", this._JK, this.tbKlient.TextAsInt(), inCurrencyQuery), CommonInfo.Conn);
                sc.Parameters.AddWithValue("@DomyslnaWaluta", (object)this.domyslnaWaluta ?? DBNull.Value);
                sc.Parameters.AddWithValue("@Waluta", (object)selectedCurrency ?? DBNull.Value);

                this.daSzczegKlient = new SqlDataAdapter(sc);
                this.daSzczegKlient.MissingSchemaAction = MissingSchemaAction.AddWithKey;
                this.daSzczegKlient.Fill(this.dtSzczegKlient);

                this.bsSzczegKlient.DataSource = this.dtSzczegKlient;
            }
            catch (SqlException sex)
            {
                MessageBox.Show(sex.Message, "Błąd", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }

            this.dgSzczegKlient.DataSource = this.bsSzczegKlient;
            this.bindingNavi.BindingSource = this.bsSzczegKlient;

            if (this.dgSzczegKlient.Rows.Count > 0)
            {
                this.dgSzczegKlient.Focus();
            }
            else
            {
                this.tbKlient.Focus();
            }
            this.Cursor = Cursors.Default;
        }
        /// <summary>
        /// Draws a 2-pixel highlight frame around a selected row across the grid's whole width; one
        /// pixel comes off the width and height so the right and bottom edges fall inside the row.
        /// </summary>
        private void RowPostPaintDraw(object sender, DataGridViewRowPostPaintEventArgs e)
        {
            var grid = (DataGridView)sender;

            if (grid.Rows[e.RowIndex].Selected) //Only when the row is selected.
            {
                //Get the Width property of the DataGridView.
                int gridWidth = grid.Width;

                //Get the Bounds of the Row.
                Rectangle lastRectangle = grid.GetRowDisplayRectangle(e.RowIndex, false);

                //Fit the rectangle into the area based on the width of datagrid and 
                //height of the row.
                var rectangle = new Rectangle(lastRectangle.X, lastRectangle.Y, gridWidth - 1, lastRectangle.Height - 1);

                //Draw the rectangle.
                ControlPaint.DrawBorder(
                    e.Graphics, rectangle, //Rectangle to draw.
                    SystemColors.Highlight, 2, //Left of rectangle.
                    ButtonBorderStyle.Solid,
                    SystemColors.Highlight, 2, //Top of rectangle.
                    ButtonBorderStyle.Solid,
                    SystemColors.Highlight, 2, //Right of rectangle.
                    ButtonBorderStyle.Solid,
                    SystemColors.Highlight, 2, //Bottom of rectangle.
                    ButtonBorderStyle.Solid);
            }
        }
        /// <summary>
        /// Opens the client search dialog on tblKlienci. On OK the chosen key goes into tbKlient
        /// and tab 4 reloads at once, without waiting for the box to lose focus.
        /// </summary>
        private void SearchIt()
        {
            using (F_SearchForm frmSearch = new F_SearchForm())
            {
                frmSearch.KeyField = "IDOdbiorcy";
                frmSearch.KeyFieldVisble = true;

                // These three arrays run in parallel: caption, type and column name share the same
                // index, so all three need the same length and order.
                frmSearch.Fields4Filter = new string[] { "ID Klienta", "ID Płatnika", "NIP (bez kresek)", "Akronim", "Nazwa", "Ulica", "Miasto" };
                frmSearch.Fields4FilterType = new string[] { "N", "N", "S", "S", "S", "S", "S" };
                frmSearch.FieldsNames = new string[] { "IDOdbiorcy", "IDPlatnika", "NIP_BEZ", "Akronim", "Nazwa_Firmy", "Ulica", "Miasto" };
                frmSearch.AddOnFields = new string[] { "Akt." };
                frmSearch.AddOnFieldsNames = new string[] { "Aktualny" };
                frmSearch.KeyFieldColDescr = new string[] { "Akronim", "Nazwa" };
                frmSearch.DefaultField = "Nazwa";
                frmSearch.SearchQuery = @"SELECT <DisplayFields> FROM tblKlienci WHERE <SearchFields>";
                frmSearch.ConnectionString = CommonInfo.ConnectionString;

                if (frmSearch.ShowDialog() == DialogResult.OK)
                {
                    this.tbKlient.Text = frmSearch.KeyValue.ToString();
                    this.AnalizaKlienta();
                }
            }
        }

        /// <summary>
        /// Order matters: base label texts are saved before LoadData changes lblDni, dictionaries
        /// are opened before the combos are bound, and tab 1 is selected before the first load so
        /// LoadData runs its year branch.
        /// </summary>
        private void F_AnalizaPlatnosci_Load(object sender, EventArgs e)
        {
            this.etykietaDni = this.lblDni.Text;
            this.etykietaWDniu = this.panWDniu.Text;
            this.etykietaSzczegKlient = this.panSzczegKlient.Text;

            this.OpenDictionaries();
            this.tabCtrl.SelectedTab = this.tabPgYear;

            // Okres sprawozdawczy
            tscbOkresSpraw.ComboBox.DataSource = dtOkresySpraw;
            tscbOkresSpraw.ComboBox.DisplayMember = "Symbol";
            tscbOkresSpraw.ComboBox.ValueMember = "Symbol";

            // Picks the first period, newest first, whose DataOd to DataDo range holds today; if
            // none does, the combo keeps the item chosen by the binding.
            for (int i = 0; i < dtOkresySpraw.Rows.Count; i++)
            {
                if (DateTime.Now.Date <= Convert.ToDateTime(dtOkresySpraw.Rows[i]["DataDo"]))
                {
                    if (DateTime.Now.Date >= Convert.ToDateTime(dtOkresySpraw.Rows[i]["DataOd"]))
                    {
                        tscbOkresSpraw.ComboBox.SelectedValue = dtOkresySpraw.Rows[i]["Symbol"];
                        break;
                    }
                }
            }

            tscbWaluta.ComboBox.DataSource = dtWaluty;
            tscbWaluta.ComboBox.DisplayMember = "IDwaluty";
            tscbWaluta.ComboBox.ValueMember = "IDwaluty";
            // DBNull selects the leading NULL row, so the currency box starts empty and queries
            // use the default currency.
            tscbWaluta.ComboBox.SelectedValue = DBNull.Value;

            this.LoadData();

            // Holds a Konto column, two name lines, two address lines, four title lines, a decimal
            // amount and a date.
            dtPrzelewy = new DataTable();
            DataColumn dc;
            dc = new DataColumn("Konto", Type.GetType("System.String"));
            dtPrzelewy.Columns.Add(dc);
            dc = new DataColumn("NazwaKlienta_1", Type.GetType("System.String"));
            dtPrzelewy.Columns.Add(dc);
            dc = new DataColumn("NazwaKlienta_2", Type.GetType("System.String"));
            dtPrzelewy.Columns.Add(dc);
            dc = new DataColumn("AdresKlienta_1", Type.GetType("System.String"));
            dtPrzelewy.Columns.Add(dc);
            dc = new DataColumn("AdresKlienta_2", Type.GetType("System.String"));
            dtPrzelewy.Columns.Add(dc);
            dc = new DataColumn("Tytul_1", Type.GetType("System.String"));
            dtPrzelewy.Columns.Add(dc);
            dc = new DataColumn("Tytul_2", Type.GetType("System.String"));
            dtPrzelewy.Columns.Add(dc);
            dc = new DataColumn("Tytul_3", Type.GetType("System.String"));
            dtPrzelewy.Columns.Add(dc);
            dc = new DataColumn("Tytul_4", Type.GetType("System.String"));
            dtPrzelewy.Columns.Add(dc);
            dc = new DataColumn("Kwota", Type.GetType("System.Decimal"));
            dtPrzelewy.Columns.Add(dc);
            dc = new DataColumn("Termin", Type.GetType("System.DateTime"));
            dtPrzelewy.Columns.Add(dc);

        }

        /// <summary>
        /// Restores the saved window placement, then adds the footer labels; their widths and
        /// positions are set later by the Paint handlers.
        /// </summary>
        private void F_AnalizaPlatnosci_Shown(object sender, EventArgs e)
        {
            this.frmSettings.ApplySettings(this);

            // ######## lblTotal
            this.panSuma.Height = 21;
            this.lblTotal.Text = "Razem";
            this.lblTotal.Height = this.panSuma.Height;
            this.lblTotal.AutoSize = false;
            this.lblTotal.BorderStyle = BorderStyle.FixedSingle;
            this.lblTotal.TextAlign = ContentAlignment.MiddleCenter;
            this.lblTotal.BackColor = Color.LemonChiffon;
            this.lblTotal.Font = new Font(lblTotal.Font, FontStyle.Bold);
            this.panSuma.Controls.Add(lblTotal);

            this.lblTotal_Wartosc.Height = this.panSuma.Height;
            this.lblTotal_Wartosc.BorderStyle = BorderStyle.FixedSingle;
            this.lblTotal_Wartosc.TextAlign = ContentAlignment.MiddleRight;
            this.lblTotal_Wartosc.BackColor = lblTotal.BackColor;
            this.lblTotal_Wartosc.Font = new Font(lblTotal.Font, FontStyle.Bold);
            this.panSuma.Controls.Add(lblTotal_Wartosc);

            this.panSumaszc.Height = 21;
            this.lblTotalszc.Text = "Razem";
            // Every footer label takes panSuma's height, which is set to 21, the same as
            // panSumaszc's.
            this.lblTotalszc.Height = this.panSuma.Height;
            this.lblTotalszc.AutoSize = false;
            this.lblTotalszc.BorderStyle = BorderStyle.FixedSingle;
            this.lblTotalszc.TextAlign = ContentAlignment.MiddleCenter;
            this.lblTotalszc.BackColor = Color.LemonChiffon;
            this.lblTotalszc.Font = new Font(lblTotal.Font, FontStyle.Bold);
            this.panSumaszc.Controls.Add(lblTotalszc);

            this.lblTotalszc_Wartosc.Height = this.panSuma.Height;
            this.lblTotalszc_Wartosc.BorderStyle = BorderStyle.FixedSingle;
            this.lblTotalszc_Wartosc.TextAlign = ContentAlignment.MiddleRight;
            this.lblTotalszc_Wartosc.BackColor = lblTotal.BackColor;
            this.lblTotalszc_Wartosc.Font = new Font(lblTotal.Font, FontStyle.Bold);
            this.panSumaszc.Controls.Add(lblTotalszc_Wartosc);

            this.lblTotalszc_WartoscVAT.Height = this.panSuma.Height;
            this.lblTotalszc_WartoscVAT.BorderStyle = BorderStyle.FixedSingle;
            this.lblTotalszc_WartoscVAT.TextAlign = ContentAlignment.MiddleRight;
            this.lblTotalszc_WartoscVAT.BackColor = lblTotal.BackColor;
            this.lblTotalszc_WartoscVAT.Font = new Font(lblTotal.Font, FontStyle.Bold);
            this.panSumaszc.Controls.Add(lblTotalszc_WartoscVAT);
        }

        private void F_AnalizaPlatnosci_FormClosed(object sender, FormClosedEventArgs e)
        {
            // ### Talica przechowująca miejsce na ekranie, w którym znajdowało sie okno.
            // ### Aby okno zawsze pojawiało sie we wwsześniejszej pozycji
            this.frmSettings.SaveSettings(this);
        }

        /// <summary>
        /// Each tab's Enter handler reloads its tab, so switching tabs re-queries with the current
        /// row of the preceding tab.
        /// </summary>
        private void tabPgYear_Enter(object sender, EventArgs e)
        {
            this.LoadData();
        }

        private void tabPgMonth_Enter(object sender, EventArgs e)
        {
            this.LoadData();
        }

        private void tabPgSzczegolowo_Enter(object sender, EventArgs e)
        {
            this.LoadData();
        }

        private void tabPgSzczegolowoKlienta_Enter(object sender, EventArgs e)
        {
            this.LoadData();
        }


        /// <summary>
        /// A new period sends the user back to tab 1. The explicit call covers the case where tab 1
        /// is already selected and selecting it raises no Enter.
        /// </summary>
        private void tscbOkresSpraw_SelectedIndexChanged(object sender, EventArgs e)
        {
            this.tabCtrl.SelectedTab = this.tabPgYear;
            this.LoadData();
        }


        private void btnPrint_Click(object sender, EventArgs e)
        {
            this.PrintIt();
        }

        /// <summary>
        /// Drills into tab 2, whose load reads this grid's current row as the month.
        /// </summary>
        private void dgMiesiac_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            this.tabCtrl.SelectedTab = this.tabPgMonth;
        }

        /// <summary>
        /// On every paint, sums the amount column over all rows, skipping DBNull, and lays out the
        /// footer. Both labels start at x 0. For example, with the Miesiac header at x 101 and 80
        /// wide, lblTotal is 181 wide. With the amount column 100 wide, the value label is 281
        /// wide. Added after lblTotal, it sits behind it, so only its part under the amount column
        /// shows its right-aligned text.
        /// </summary>
        private void dgMiesiac_Paint(object sender, PaintEventArgs e)
        {
            decimal dozaplaty = 0;
            for (int i = 0; i < this.dgMiesiac.Rows.Count; i++)
            {
                if (this.dgMiesiac.Rows[i].Cells[this.dgcmDoZaplaty.Index].Value != DBNull.Value)
                {
                    dozaplaty += Convert.ToDecimal(this.dgMiesiac[this.dgcmDoZaplaty.Index, i].Value);
                }
            }
            this.lblTotal_Wartosc.Text = dozaplaty.ToString("N2");

            // Row -1 addresses the header cell, which gives a column's left edge in grid
            // coordinates; the label layout needs the amount column to come right after Miesiac.
            int width = dgMiesiac.GetCellDisplayRectangle(this.dgcmDoZaplaty.Index - 1, -1, true).Location.X;
            lblTotal.Width = dgMiesiac.Columns[this.dgcmDoZaplaty.Index - 1].Width + width;
            lblTotal.Location = new Point(0, 0);
            width = dgMiesiac.GetCellDisplayRectangle(this.dgcmDoZaplaty.Index, -1, true).Location.X;

            lblTotal_Wartosc.Width = dgMiesiac.Columns[this.dgcmDoZaplaty.Index].Width + width;
            lblTotal_Wartosc.Location = new Point(0, 0);

        }

        /// <summary>
        /// Same footer scheme as dgMiesiac_Paint, with three labels. The value label reaches the
        /// right edge of the amount column and the VAT label the right edge of the VAT column; each
        /// was added later, so each sits further back, and each shows only past the label in front
        /// of it. This needs Przeterminowane right before the amount column and the VAT column
        /// after it.
        /// </summary>
        private void dgSzczegKlient_Paint(object sender, PaintEventArgs e)
        {
            decimal dozaplaty = 0;
            decimal dozaplVAT = 0;

            for (int i = 0; i < this.dgSzczegKlient.Rows.Count; i++)
            {
                if (this.dgSzczegKlient.Rows[i].Cells[this.dgcszDoZaplaty.Index].Value != DBNull.Value)
                {
                    dozaplaty += Convert.ToDecimal(this.dgSzczegKlient[this.dgcszDoZaplaty.Index, i].Value);
                }

                if (this.dgSzczegKlient.Rows[i].Cells[this.dgcszDoZaplVAT.Index].Value != DBNull.Value)
                {
                    dozaplVAT += Convert.ToDecimal(this.dgSzczegKlient[this.dgcszDoZaplVAT.Index, i].Value);
                }
            }
            this.lblTotalszc_Wartosc.Text = dozaplaty.ToString("N2");
            this.lblTotalszc_WartoscVAT.Text = dozaplVAT.ToString("N2");

            int width = dgSzczegKlient.GetCellDisplayRectangle(this.dgcszDoZaplaty.Index - 1, -1, true).Location.X;
            lblTotalszc.Width = dgSzczegKlient.Columns[this.dgcszDoZaplaty.Index - 1].Width + width;
            lblTotalszc.Location = new Point(0, 0);
            width = dgSzczegKlient.GetCellDisplayRectangle(this.dgcszDoZaplaty.Index, -1, true).Location.X;

            lblTotalszc_Wartosc.Width = dgSzczegKlient.Columns[this.dgcszDoZaplaty.Index].Width + width;
            lblTotalszc_Wartosc.Location = new Point(0, 0);

            width = dgSzczegKlient.GetCellDisplayRectangle(this.dgcszDoZaplVAT.Index, -1, true).Location.X;
            lblTotalszc_WartoscVAT.Width = dgSzczegKlient.Columns[this.dgcszDoZaplVAT.Index].Width + width;
            lblTotalszc_WartoscVAT.Location = new Point(0, 0);

        }

        /// <summary>
        /// Drills into tab 3, whose load reads this grid's current row as the due date.
        /// </summary>
        private void dgDni_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            this.tabCtrl.SelectedTab = this.tabPgSzczegolowo;
        }

        private void btnRefresh_Click(object sender, EventArgs e)
        {
            RefreshIt();
        }

        /// <summary>
        /// KeyPreview is on, so the form sees keys before the focused control. Any key found in
        /// Parametry.accelHash is marked handled even when its action does nothing, such as Search
        /// outside the client box. Alt+1 to Alt+4 select a tab and focus its grid or input box.
        /// SuppressKeyPress keeps that key from reaching the control.
        /// </summary>
        private void F_AnalizaPlatnosci_KeyDown(object sender, KeyEventArgs e)
        {
            e.Handled = false;
            var k = new AcceleratorKey(e.KeyData);

            if (Parametry.accelHash.ContainsKey(k))
            {
                switch ((Accelerators)Parametry.accelHash[e.KeyData])
                {
                    case Accelerators.Exit: this.Close(); break;
                    case Accelerators.Print: this.PrintIt(); break;
                    case Accelerators.Refresh: this.RefreshIt(); break;
                    case Accelerators.Search:
                        if (this.tbKlient.Focused)
                        {
                            this.SearchIt();
                        }
                        break;
                    default: break;
                }
                e.Handled = true;
                return;
            }

            if (e.Alt)
            {
                if (e.KeyCode >= Keys.D1 && e.KeyCode <= Keys.D4)
                {
                    switch (e.KeyCode)
                    {
                        case Keys.D1:
                            this.tabCtrl.SelectTab(this.tabPgYear);
                            dgMiesiac.Focus();
                            break;
                        case Keys.D2:
                            this.tabCtrl.SelectTab(this.tabPgMonth);
                            dgDni.Focus();
                            break;
                        case Keys.D3:
                            this.tabCtrl.SelectTab(this.tabPgSzczegolowo);
                            this.dtpWDniu.Focus();
                            break;
                        case Keys.D4:
                            this.tabCtrl.SelectTab(this.tabPgSzczegolowoKlienta);
                            this.tbKlient.Focus();
                            break;
                    }

                    e.SuppressKeyPress = true;
                }
            }
        }

        /// <summary>
        /// Paints the past-due day cell red only when it is positive; zero, negative and DBNull
        /// values keep the default colour, and header cells, with row index -1, are skipped.
        /// </summary>
        private void dgSzczegKlient_CellFormatting(object sender, DataGridViewCellFormattingEventArgs e)
        {
            if (e.RowIndex >= 0)
            {
                if (e.ColumnIndex == this.dgcszPrzeterminowane.Index)
                {
                    if (e.Value != DBNull.Value && Convert.ToInt32(e.Value) > 0)
                    {
                        e.CellStyle.BackColor = Color.Red; 
                    }
                }
            }
        }

        /// <summary>
        /// Exports the grid of the visible tab; each grid gets the same separator and flags.
        /// </summary>
        private void tbExportCSV_Click(object sender, EventArgs e)
        {
            if (this.tabCtrl.SelectedTab == this.tabPgYear)
            {
                CommonInfo.ExtractDatagridToCSV(this.dgMiesiac, CommonInfo.CSVSeparator, false, true, false, false);
            }
            else if (this.tabCtrl.SelectedTab == this.tabPgMonth)
            {
                CommonInfo.ExtractDatagridToCSV(this.dgDni, CommonInfo.CSVSeparator, false, true, false, false);
            }
            else if (this.tabCtrl.SelectedTab == this.tabPgSzczegolowo)
            {
                CommonInfo.ExtractDatagridToCSV(this.dgWDniu, CommonInfo.CSVSeparator, false, true, false, false);
            }
            else
            {
                CommonInfo.ExtractDatagridToCSV(this.dgSzczegKlient, CommonInfo.CSVSeparator, false, true, false, false);
            }

        }

        private void btnExit_Click(object sender, EventArgs e)
        {
            this.Close();
        }
        /// <summary>
        /// Keeps one print window: reuses an open F_PrintFR if CommonInfo.FindFormOpen returns one,
        /// otherwise opens a new one for the AnalizaPlatnosci report under this form's MDI parent.
        /// </summary>
        private void PrintIt()
        {
            var f = CommonInfo.FindFormOpen<FRPrintingForm.F_PrintFR>();
            if (f == null)
            {
                f = new FRPrintingForm.F_PrintFR(FRPrintingForm.F_PrintFR.zest.AnalizaPlatnosci);
                f.MdiParent = this.MdiParent;
                f.Show();
            }
            else
            {
                f.BringToFront();
            }
        }

        /// <summary>
        /// A right click selects the row under the pointer; clicks on the header or on empty space
        /// give row index -1 and are ignored.
        /// </summary>
        private void dgWDniu_MouseDown(object sender, MouseEventArgs e)
        {
            if (e.Button == System.Windows.Forms.MouseButtons.Right)
            {
                var hti = dgWDniu.HitTest(e.X, e.Y);
                if (hti.RowIndex >= 0)
                {
                    this.dgWDniu.Rows[hti.RowIndex].Selected = true;
                }
            }
        }

        private void dgSzczegKlient_MouseDown(object sender, MouseEventArgs e)
        {
            if (e.Button == System.Windows.Forms.MouseButtons.Right)
            {
                var hti = dgSzczegKlient.HitTest(e.X, e.Y);
                if (hti.RowIndex >= 0)
                {
                    this.dgSzczegKlient.Rows[hti.RowIndex].Selected = true;
                }
            }
        }

        private void btnKlient_Click(object sender, EventArgs e)
        {
            this.SearchIt();
        }

        /// <summary>
        /// Leaving the client box re-runs the client query, except while the form is closing.
        /// </summary>
        private void tbKlient_Leave(object sender, EventArgs e)
        {
            if (this.isFormClosing) return;
            AnalizaKlienta();
        }

        /// <summary>
        /// Leaving the date picker re-runs the day query, except while the form is closing.
        /// </summary>
        private void dtpWDniu_Leave(object sender, EventArgs e)
        {
            if (this.isFormClosing) return;
            AnalizaWDniu();
        }

        /// <summary>
        /// Both detail grids share the same selected-row frame.
        /// </summary>
        private void dgSzczegKlient_RowPostPaint(object sender, DataGridViewRowPostPaintEventArgs e)
        {
            RowPostPaintDraw(sender, e);
        }
        private void dgWDniu_RowPostPaint(object sender, DataGridViewRowPostPaintEventArgs e)
        {
            RowPostPaintDraw(sender, e);
        }
        /// <summary>
        /// Text that matches no list item is cleared, so the next load falls back to the default
        /// currency rather than querying an unknown code.
        /// </summary>
        private void tscbWaluta_Validating(object sender, CancelEventArgs e)
        {
            if (this.tscbWaluta.ComboBox.SelectedIndex == -1)
            {
                this.tscbWaluta.ComboBox.Text = string.Empty;
            }
        }

        /// <summary>
        /// Enter reloads the selected tab with the currency as typed, before Validating has had a
        /// chance to clear an unknown code.
        /// </summary>
        private void tscbWaluta_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                this.LoadData();
            }
        }
    }
}
