/*
 * Shows the outstanding amounts of register documents for the current accounting unit on four
 * drill-down tabs: months of a reporting period, days of a month, documents due on one day, and
 * documents of one client. It can also turn selected documents into bank transfer entries.
 * LoadData is the one refresh path. It builds a currency filter, then queries month or day totals
 * itself, or hands off to AnalizaWDniu or AnalizaKlienta; each tab takes its month, day or client
 * from the current row of the tab before it. AddSelectedToBankTransfer groups the selected rows of
 * tab 3 or 4 and sends each group to AddToBankTransfer, which finds the payee account, adds the
 * transfer, flags the documents and can record payments. The source account kontoZ, the skip and
 * add counters and the running-total label are state shared across these calls.
 */
using FRPrintingForm;
using gnCommonControls;
using lanroVio;
using Microsoft.Data.SqlClient;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Globalization;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using static lanroVio.CommonInfo;

#pragma warning disable CA1416 // Ten wywołanie witryny jest osiągalne na wszystkich platformach

namespace TorsaTec
{
    public partial class F_AnalizaPlatnosci : Form
    {
        /// <summary>
        /// Settings store keyed by the form's Name. It restores and saves the layout (ApplySettings
        /// in Shown, SaveSettings on close) and holds the global flags GrupujPrzelewy,
        /// PrzelewUstawBiezDate, UzyjNrKSeF, PrzelewDolaczajPoleDotyczy and ZaznaczajWplaty.
        /// </summary>
        private readonly FormSettingStore frmSettings;

        /// <summary>
        /// One BindingSource per tab grid. LoadData and the two analysis methods replace them with
        /// new instances on every load, and bindingNavi is rebound to the one belonging to the
        /// visible tab.
        /// </summary>
        private BindingSource bsMiesiac = new BindingSource();
        private BindingSource bsDni = new BindingSource();
        private BindingSource bsWDniu = new BindingSource();
        private BindingSource bsSzczegKlient = new BindingSource();
        /// <summary>
        /// Result tables for the four grids, also recreated on every load so rows from an earlier
        /// filter never linger. If the query throws a SqlException, the new empty table is what
        /// gets bound.
        /// </summary>
        private DataTable dtMiesiac = new DataTable();
        private DataTable dtDni = new DataTable();
        private DataTable dtWDniu = new DataTable();
        private DataTable dtSzczegKlient = new DataTable();

        /// <summary>
        /// Adapters are built anew for each query with MissingSchemaAction.AddWithKey, so the key
        /// information of the result is added to the filled table's schema.
        /// </summary>
        private SqlDataAdapter daMiesiac;
        private SqlDataAdapter daDni;
        private SqlDataAdapter daWDniu;
        private SqlDataAdapter daSzczegKlient;

        /// <summary>
        /// Lookup lists filled by OpenDictionaries: reporting periods for tscbOkresSpraw and
        /// currency codes for tscbWaluta.
        /// </summary>
        private DataTable dtOkresySpraw = new DataTable();
        private DataTable dtWaluty = new DataTable();

        /// <summary>
        /// Caption prefixes captured in the Load handler from the designer texts. Later code
        /// appends values to them, and UpdateSumBankTranfer strips etykietaOgolemPrzelewy to read
        /// the running total back out of the label.
        /// </summary>
        private string etykietaDni;
        private string etykietaWDniu;
        private string etykietaSzczegKlient;
        private string etykietaSumaWybranych;
        private string etykietaOgolemPrzelewy;
        /// <summary>
        /// Maximum length of one transfer title line. AddToBankTransfer cuts the title into at most
        /// four pieces of this size.
        /// </summary>
        private const int maxFieldLen = 35;
        /// <summary>
        /// Own (source) account for transfers; empty means none has been chosen yet. The Shown
        /// handler fills it from user variables or from a single own bank, and WyborBanku replaces
        /// it.
        /// </summary>
        string kontoZ = string.Empty;
        /// <summary>
        /// When true, adding a transfer also asks for a payment date and method and books payments
        /// for the grouped documents, unless _kasaBank is set. Read from the ZaznaczajWplaty
        /// setting in Load, default T.
        /// </summary>
        bool zaznaczajWplaty;
        /// <summary>
        /// Default currency from the system variable WAL. Rows with a blank currency are treated as
        /// this currency in the filter and when payment amounts are computed.
        /// </summary>
        private readonly string domyslnaWaluta;
        /// <summary>
        /// Counters reset at the start of each AddSelectedToBankTransfer run and increased inside
        /// AddToBankTransfer. pominieto counts groups skipped for lack of a payee account;
        /// dodanoPrzelew counts transfers that DodajPrzelew accepted.
        /// </summary>
        int pominieto = 0;
        int dodanoPrzelew = 0;
        /// <summary>
        /// Accounting unit id used in every query on this form. Set once in the constructor, so it
        /// stays fixed for the form's lifetime.
        /// </summary>
        private readonly short _JK = -1;
        /// <summary>
        /// KasaBank flag of the unit from fksJednKalk. When true, AddToBankTransfer inserts no
        /// payment rows.
        /// </summary>
        readonly bool _kasaBank;
        /// <summary>
        /// Set by WndProc when a close message arrives, so the Leave handlers of the client and
        /// date fields skip their queries while the form shuts down.
        /// </summary>
        private bool isFormClosing;

        /// <summary>
        /// Domyślny konstruktor
        /// </summary>
        public F_AnalizaPlatnosci()
        {
            // Must run first: everything below touches designer controls, and FormSettingStore
            // needs the Name that InitializeComponent assigns.
            InitializeComponent();

            frmSettings = new FormSettingStore(Name);

            // Each grid shows only its designer columns, bound by DataPropertyName. Extra query
            // fields such as ID, DataDok, Wymagalny, Dotyczy and ID_tslBanki stay reachable
            // through the DataRowView without becoming visible columns.
            dgMiesiac.AutoGenerateColumns = false;
            dgDni.AutoGenerateColumns = false;
            dgWDniu.AutoGenerateColumns = false;
            dgSzczegKlient.AutoGenerateColumns = false;

            // Header cells are aligned to match the cell alignment the designer gives these
            // numeric, date and centred columns.
            dgcmRok.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleCenter;
            dgcmMiesiac.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleCenter;
            dgcmDoZaplaty.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleCenter;
            dgcdDzien.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleCenter;
            dgcdDoZaplaty.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleCenter;
            dgcwKonto.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleCenter;
            dgcwKontrahent.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleRight;
            dgcwTerminZaplaty.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleCenter;
            dgcwDoZaplaty.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleRight;
            dgcszKonto.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleCenter;
            dgcszKontrahent.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleRight;
            dgcszTerminZaplaty.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleCenter;
            dgcszDoZaplaty.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleRight;
            // The running transfer total and the button that opens the transfer list stay hidden
            // until UpdateSumBankTranfer records the first added transfer.
            lblOgolemPrzelewy.Visible = false;
            btnPlikPrzelewu.Visible = false;

            // Read once; all currency comparisons on this form compare against this value,
            // ignoring case.
            domyslnaWaluta = FormSettingStore.GetSysVarsText(string.Empty, "WAL", "PL", CommonInfo.ConnectionString, "", -1);

            _JK = (short) lanroVio.CommonInfo.CurrentIDContext;
            // The KasaBank value is converted with Convert.ToBoolean and kept for the whole
            // session of the form.
            _kasaBank = Convert.ToBoolean(lanroVio.CommonInfo.ReturnSingleValueFromSQL($"SELECT KasaBank FROM fksJednKalk WHERE JK={_JK}"));
        }

        //----------------------------------
        public void LoadData()
        {
            // The currency text is read once and passed as @Waluta. The three cases below choose
            // the SQL fragment and whether the currency columns of all four grids are shown.
            string waluta = tscbWaluta.ComboBox.Text;

            string filterWaluta;
            // Empty text (the NULL list entry, or text cleared by tscbWaluta_Validating) means no
            // currency filter. Mixed currencies can then appear, so the currency columns are
            // shown.
            if (tscbWaluta.ComboBox.Text == string.Empty)
            {
                filterWaluta = string.Empty;
                dgcmIDWaluty.Visible = true;
                dgcdIDWaluty.Visible = true;
                dgcwIDWaluty.Visible = true;
                dgcszIDWaluty.Visible = true;
            }
            else if (tscbWaluta.ComboBox.Text.Equals(domyslnaWaluta,StringComparison.CurrentCultureIgnoreCase))
            {
                // For the default currency, NULLIF turns '' into NULL and ISNULL then puts in
                // @DomyslnaWaluta, so rows with a blank or missing IDWaluty match too. All rows
                // then share one currency, so the columns are hidden.
                filterWaluta = " AND ISNULL(NULLIF(RV.IDWaluty,''),@DomyslnaWaluta) = @Waluta";
                dgcmIDWaluty.Visible = false;
                dgcdIDWaluty.Visible = false;
                dgcwIDWaluty.Visible = false;
                dgcszIDWaluty.Visible = false;
            }
            else
            { 
                // Any other currency needs an exact match, so rows with a blank currency drop out.
                filterWaluta = " AND RV.IDWaluty = @Waluta";
                dgcmIDWaluty.Visible = true;
                dgcdIDWaluty.Visible = true;
                dgcwIDWaluty.Visible = true;
                dgcszIDWaluty.Visible = true;
            }

            if (tabCtrl.SelectedTab == tabPgYear)
            {
                btnAddBankTransfer.Enabled = false;
                btnPrint.Enabled = false;

                // A new source and table for each load, so a failed query leaves an empty grid
                // rather than the previous period's rows.
                bsMiesiac = new BindingSource();
                dtMiesiac = new DataTable();
                // The batch reads the period bounds from tblOkresySpraw by symbol. Each document's
                // remaining amount is KwotaW if set, else Kwota, minus its summed payments, and
                // these are totalled per year, month and currency. Example: Kwota 1000 with
                // payments of 400 adds 600 to its month.
                try
                {
                    // Załadowanie tabeli                  
                    SqlCommand cmd = new SqlCommand($@"DECLARE @DataOd DATETIME
                                    DECLARE @DataDo DATETIME
                                    SELECT @DataOd = DataOd, @DataDo = DataDo FROM tblOkresySpraw WHERE Symbol = @Symbol
                                    select YEAR(RV.TerminZaplaty) AS Rok, MONTH(RV.TerminZaplaty) AS Miesiac, SUM(ISNULL(RV.KwotaW,RV.Kwota)-ISNULL(A.Zaplacono,0)) AS DoZaplaty, RV.IDWaluty from tblRejestrP RP 
                                    INNER JOIN tblRejestrVat RV ON RV.ID_RejestrP = RP.ID
                                    LEFT JOIN
                                    (
	                                    select ID_RejestrVAT, SUM(Kwota) AS Zaplacono from tblRejestrVatWplaty GROUP BY ID_RejestrVAT
                                    ) A ON A.ID_RejestrVAT = RP.ID
                                    WHERE RP.JK = {_JK} AND RV.TerminZaplaty BETWEEN @DataOd AND @DataDo {filterWaluta}
                                    GROUP BY YEAR(RV.TerminZaplaty), MONTH(RV.TerminZaplaty), RV.IDWaluty 
                                    ORDER BY Rok, Miesiac", CommonInfo.Conn);
                    // If no period row matches the symbol, the SELECT assigns nothing, @DataOd and
                    // @DataDo stay NULL, and BETWEEN matches no rows.
                    cmd.Parameters.AddWithValue("@Symbol", tscbOkresSpraw.Text ?? string.Empty);
                    cmd.Parameters.AddWithValue("@Waluta", waluta ?? string.Empty);
                    // Both currency parameters are added even when the filter text is empty and
                    // does not reference them.
                    cmd.Parameters.AddWithValue("@DomyslnaWaluta", domyslnaWaluta ?? string.Empty);
                    daMiesiac = new SqlDataAdapter(cmd);
                    daMiesiac.MissingSchemaAction = MissingSchemaAction.AddWithKey;
                    daMiesiac.Fill(dtMiesiac);
                    // Przypisanie empolyee do bindingsource
                    bsMiesiac.DataSource = dtMiesiac;
                }
                catch (SqlException ex)
                {
                    MessageBox.Show(ex.Message, "Błąd", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }

                //Przypisanie bindkingsources do kontrolek
                dgMiesiac.DataSource = bsMiesiac;
                // The navigator follows the grid of the visible tab, so its position and count
                // refer to that tab's rows.
                bindingNavi.BindingSource = bsMiesiac;

                if (dgMiesiac.CanFocus)
                {
                    dgMiesiac.Focus();
                }
            }
            else if (tabCtrl.SelectedTab == tabPgMonth)
            {
                btnAddBankTransfer.Enabled = false;
                lblDni.Text = etykietaDni + " - nie wybrano";
                btnPrint.Enabled = false;

                // Start and stop both default to one far-past day. With no month chosen on tab 1,
                // the query then covers a single day instead of a whole month, and the label
                // reports that nothing was chosen.
                DateTime startMonth = new DateTime(1800, 1, 1, 0, 0, 0);
                DateTime stopMonth = new DateTime(1800, 1, 1, 0, 0, 0);
                bsDni = new BindingSource();
                dtDni = new DataTable();

                if (dgMiesiac.CurrentRow != null)
                {
                    DataRowView dr = (DataRowView)dgMiesiac.CurrentRow.DataBoundItem;
                    if (dr != null)
                    {
                        // The range comes from the current tab-1 row. It starts on day 1; one
                        // month later minus one day gives the last day, so month lengths and leap
                        // years come out right. For Miesiac=2, the range ends on the day before
                        // the first of March.
                        startMonth = new DateTime((int)dr["Rok"], (int)dr["Miesiac"], 1);
                        DateTime stopDate = new DateTime((int)dr["Rok"], (int)dr["Miesiac"], 1);
                        stopDate = stopDate.AddMonths(1);
                        stopMonth = stopDate.AddDays(-1);
                        lblDni.Text = etykietaDni + " - miesiąc " + startMonth.ToString("MM-yyyy");
                    }
                }

                // The dates go into the SQL as yyyyMMdd literals, a form SQL Server reads the same
                // under any language setting. Totals are per due date and currency, so each row of
                // tab 2 is one day.
                try
                {
                    // Załadowanie tabeli                  
                    SqlCommand cmd = new SqlCommand($@"select RV.TerminZaplaty, SUM(ISNULL(RV.KwotaW,RV.Kwota)-ISNULL(A.Zaplacono,0)) AS DoZaplaty, RV.IDWaluty from tblRejestrP RP 
                                    INNER JOIN tblRejestrVat RV ON RV.ID_RejestrP = RP.ID
                                    LEFT JOIN
                                    (
	                                    select ID_RejestrVAT, SUM(Kwota) AS Zaplacono from tblRejestrVatWplaty GROUP BY ID_RejestrVAT
                                    ) A ON A.ID_RejestrVAT = RP.ID
                                    WHERE RP.JK = {_JK} AND TerminZaplaty BETWEEN '{startMonth:yyyyMMdd}' AND '{stopMonth:yyyyMMdd}' {filterWaluta}
                                    GROUP BY RV.TerminZaplaty, RV.IDWaluty
                                    ORDER BY RV.TerminZaplaty", CommonInfo.Conn);
                    cmd.Parameters.AddWithValue("@Waluta", waluta ?? string.Empty);
                    cmd.Parameters.AddWithValue("@DomyslnaWaluta", domyslnaWaluta ?? string.Empty);
                    daDni = new SqlDataAdapter(cmd);
                    daDni.MissingSchemaAction = MissingSchemaAction.AddWithKey;
                    daDni.Fill(dtDni);
                    // Przypisanie empolyee do bindingsource
                    bsDni.DataSource = dtDni;
                }
                catch (SqlException ex)
                {
                    MessageBox.Show(ex.Message, "Błąd", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }

                //Przypisanie bindkingsources do kontrolek
                dgDni.DataSource = bsDni;
                bindingNavi.BindingSource = bsDni;

                if (dgDni.CanFocus)
                {
                    dgDni.Focus();
                }
            }
            else if (tabCtrl.SelectedTab == tabPgSzczegolowo)
            {
                // These enable states are provisional: the UpdateSumSelected call at the end of
                // LoadData recomputes btnAddBankTransfer from the actual selection.
                btnAddBankTransfer.Enabled = true;
                btnPrint.Enabled = true;

                // The day is taken from the current tab-2 row. With none, the picker is cleared
                // and AnalizaWDniu falls back to its sentinel date.
                dtpWDniu.Value = null;
                if (dgDni.CurrentRow != null)
                {
                    DataRowView dr = (DataRowView)dgDni.CurrentRow.DataBoundItem;
                    if (dr != null)
                        dtpWDniu.Value = dr["TerminZaplaty"];
                }

                AnalizaWDniu();
            }
            else
            {
                // The client id comes from Kontrahent of the current tab-3 row. With no such row
                // the box stays empty and AnalizaKlienta runs with whatever TextAsInt makes of
                // that.
                tbKlient.Text = string.Empty;
                if (dgWDniu.CurrentRow != null)
                {
                    DataRowView dr = (DataRowView)dgWDniu.CurrentRow.DataBoundItem;
                    if (dr != null)
                    {
                        // Kontrahent is cast straight to int, so this relies on the tab-3 query
                        // always returning it as a non-null integer.
                        int id = (int)dr["Kontrahent"];
                        tbKlient.Text = id.ToString();
                    }
                }
                btnAddBankTransfer.Enabled = true;
                btnPrint.Enabled = false;

                AnalizaKlienta();
            }

            // Runs after every branch, so the selection sum and the enabled state of the
            // add-transfer button and menu match the newly bound grid.
            UpdateSumSelected();
        }

        protected override void WndProc(ref Message m)
        {
            const int WM_CLOSE = 0x0010;

            // The flag is recorded before base processing, so Leave handlers that fire while the
            // form closes see it and return without querying.
            if (m.Msg == WM_CLOSE)
            {
                isFormClosing = true;
            }

            base.WndProc(ref m);
        }

        private void OpenDictionaries()
        {
            // Periods come newest first by DataOd, so the scan in Load picks the latest-starting
            // period that contains today.
            dtOkresySpraw = lanroVio.CommonInfo.OpenSQLDataTable("SELECT * FROM tblOkresySpraw ORDER BY DataOd DESC");
            // SQL Server sorts NULL first in ascending order, so the leading NULL row becomes the
            // first list entry, with empty text meaning no currency filter.
            dtWaluty = lanroVio.CommonInfo.OpenSQLDataTable("SELECT NULL AS IDWaluty UNION ALL SELECT IDWaluty FROM tslWaluta ORDER BY IDWaluty");
        }

        /// <summary>
        /// Sums DoZaplaty over the selected rows of the day grid or the client grid and shows the
        /// sum in lblSumSelected. On tabs 1 and 2 the label is hidden.
        /// </summary>
        private void UpdateSumSelected()
        {
            decimal suma;
            suma = 0;
            if (tabCtrl.SelectedTab == tabPgSzczegolowo)
            {
                if (dgWDniu.SelectedRows.Count > 0)
                {
                    lblSumSelected.Visible = true;
                    for (int i = 0; i < dgWDniu.SelectedRows.Count; i++)
                    {
                        // Rows are read through their DataRowView, so the sum uses the unformatted
                        // decimal value, not the N2 text shown in the cell.
                        suma += (decimal)((DataRowView)dgWDniu.SelectedRows[i].DataBoundItem)["DoZaplaty"];
                    }

                    lblSumSelected.Text = etykietaSumaWybranych + String.Format(" {0:0.00}", suma);
                }
                else
                {
                    lblSumSelected.Visible = false;
                }
            }
            else if (tabCtrl.SelectedTab == tabPgSzczegolowoKlienta)
            {
                if (dgSzczegKlient.SelectedRows.Count > 0)
                {
                    lblSumSelected.Visible = true;
                    for (int i = 0; i < dgSzczegKlient.SelectedRows.Count; i++)
                    {
                        suma += (decimal)((DataRowView)dgSzczegKlient.SelectedRows[i].DataBoundItem)["DoZaplaty"];
                    }

                    lblSumSelected.Text = etykietaSumaWybranych + String.Format(" {0:0.00}", suma);
                }
                else
                {
                    lblSumSelected.Visible = false;
                }
            }
            else
            {
                lblSumSelected.Visible = false;
            }
            // Adding transfers needs a positive total. Selected rows of 100 and -30 give 70 and
            // enable it; rows of 20 and -50 give -30 and disable it. An empty selection hides the
            // label and disables it as well.
            btnAddBankTransfer.Enabled = lblSumSelected.Visible && suma > 0;
            cmsPopUp_AddBankTransfer.Enabled = lblSumSelected.Visible && suma > 0;
        }

        /// <summary>
        /// Lets the user pick an own bank account of this unit. On OK, the account becomes kontoZ,
        /// the menu caption gets the bank name, and both are saved as user variables under
        /// Przelewy, which the Shown handler reads back next time. Cancel leaves kontoZ unchanged.
        /// </summary>
        private void WyborBanku()
        {
            using (F_JK_WyborBanku frm = new F_JK_WyborBanku(_JK))
            {
                if (frm.ShowDialog() == DialogResult.OK)
                {
                    kontoZ = frm.CurrAccount();
                    mnuPopUp_ZmienBank.Text = (string)mnuPopUp_ZmienBank.Tag + ": " + frm.CurrBankName();

                    FormSettingStore.SetUsersVarsText(CommonInfo.ModuleName, CommonInfo.LoginName, "Przelewy", "Konto", CommonInfo.ConnectionString, kontoZ);
                    FormSettingStore.SetUsersVarsText(CommonInfo.ModuleName, CommonInfo.LoginName, "Przelewy", "Bank", CommonInfo.ConnectionString, frm.CurrBankName());
                }
            }
        }

        private void AddBankAccount()
        {
            DataGridView dgv;
            // Tab 3 uses the day grid; any other tab uses the client grid. The context menu
            // enables this action only on tabs 3 and 4 when a row is selected.
            if (tabCtrl.SelectedTab == tabPgSzczegolowo)
            {
                dgv = dgWDniu;
            }
            else
            {
                dgv = dgSzczegKlient;
            }

            if (dgv != null)
            {
                // The account is added for exactly one client, so a multi-row selection is refused
                // instead of guessing which row is meant.
                if (dgv.SelectedRows.Count > 1)
                {
                    MessageBox.Show("Zaznaczono więcej wierszy - wybierz tylko jeden", "Uwaga");
                    return;
                }

                if (dgv.CurrentRow != null)
                {
                    // The client's UID is looked up by IDOdbiorcy because F_Klienci_Banki_Add is
                    // opened with the UID.
                    int idOdb = (int)((DataRowView)dgv.CurrentRow.DataBoundItem)["Kontrahent"];
                    string UID = (string)CommonInfo.ReturnSingleValueFromSQL(string.Format("SELECT UID FROM tblKlienci WHERE IDOdbiorcy = {0}", idOdb));
                    using (F_Klienci_Banki_Add frm = new F_Klienci_Banki_Add(UID, -1))
                    {
                        if (frm.ShowDialog() == DialogResult.OK)
                        {
                            // Reloading refreshes the Konto column, which the query computes from
                            // whether any tslBanki row exists for the client.
                            LoadData();
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Opens the transfer list for this unit as an MDI child of the same parent, or brings
        /// forward the instance FindFormOpen returns, so repeated clicks do not stack copies.
        /// </summary>
        private void Przelewy()
        {
            F_Przelewy frm = CommonInfo.FindFormOpen<F_Przelewy>();
            if (frm == null)
            {
                frm = new F_Przelewy(_JK);
                frm.MdiParent = MdiParent;
                frm.Show();
            }
            else
            {
                frm.BringToFront();
            }
        }

        /// <summary>
        /// Turns the selected rows of the day or client grid into transfers. splitPayment selects
        /// the split-payment variant, which also carries the VAT part and always makes one transfer
        /// per document, because the grouping question below is skipped.
        /// </summary>
        private void AddSelectedToBankTransfer(bool splitPayment)
        {

            // With no source account the bank dialog opens first. If it still leaves kontoZ empty,
            // the whole operation stops before anything is written.
            if (kontoZ == String.Empty)
            {
                WyborBanku();
                if (kontoZ == string.Empty)
                {
                    MessageBox.Show("Nie ustawiono banku dla przelewów", "Uwaga", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return;
                }
            }

            DataGridView dgv;
            if (tabCtrl.SelectedTab == tabPgSzczegolowo)
            {
                dgv = dgWDniu;
            }
            else
            {
                dgv = dgSzczegKlient;
            }

            // With several rows selected, the user confirms that each document's own due date is
            // used. Answering No ends the method before the counters are reset.
            if (dgv.SelectedRows.Count > 1)
                if (MessageBox.Show("Funkcja eksportuje wszystkie zaznaczone faktury do pliku przelewów ustalając termin płatności na termin z faktury, czy kontynuować?", "Pytanie", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.No)
                    return;

            // The counters are reset here and increased only inside AddToBankTransfer, so after
            // the loop they describe this run alone.
            dodanoPrzelew = 0;
            pominieto = 0;
            List<int> idRV = new List<int>();
            if (dgv.SelectedRows.Count == 0)
            {
                MessageBox.Show("Nie zaznaczono żadnych pozycji", "Uwaga");
                return;
            }

            // raciaKlienta true means one transfer per document. False merges consecutive selected
            // rows with the same contractor and, unless zMinion, the same due date.
            bool raciaKlienta = true;
            bool wyborPoleDotyczy = false;
            // With PrzelewUstawBiezDate=T, every transfer is dated today, and due-date differences
            // no longer split groups.
            bool zMinion = frmSettings.GetGlobalAppSettingValue("PrzelewUstawBiezDate", "N") == "T";

            bool lUzyjNrKSeF;
            {
                string v = frmSettings.GetGlobalAppSettingValue("UzyjNrKSeF", "N");
                // The KSeF number replaces the document number in titles when this setting is T or
                // 1 and the row's NrKSeF is not blank.
                lUzyjNrKSeF = v == "T" || v == "1";
            }

            if (!splitPayment)
            {
                // Asked only once: the answer is stored in GrupujPrzelewy as T or N and reused
                // afterwards without asking. Yes means grouping, so raciaKlienta becomes false.
                if (frmSettings.GetGlobalAppSettingValue("GrupujPrzelewy", string.Empty) == string.Empty) //Brak ustawienia
                {
                    if (MessageBox.Show("Czy grupować przelewy do jednej firmy w jeden?", "Uwaga", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1) == DialogResult.Yes)
                    {
                        raciaKlienta = false;
                        frmSettings.SetGlobalAppSettingValue("GrupujPrzelewy", "T");
                    }
                    else
                    {
                        frmSettings.SetGlobalAppSettingValue("GrupujPrzelewy", "N");
                    }
                }
                else
                {
                    raciaKlienta = frmSettings.GetGlobalAppSettingValue("GrupujPrzelewy", "N") == "N";
                }
            }

            // The Dotyczy text is added only in per-document mode. There every row takes the first
            // branch of the loop, which is the only place it is appended.
            if (raciaKlienta && !splitPayment)
            {
                wyborPoleDotyczy = frmSettings.GetGlobalAppSettingValue("PrzelewDolaczajPoleDotyczy", "N") == "T";
            }

            string sposobZaplaty = string.Empty;
            DateTime dataZaplaty = DateTime.Now.Date;
            // With payment booking on, the dialog supplies the payment method and date. Cancel
            // returns before any transfer is added. Otherwise the defaults are an empty method and
            // today.
            if (zaznaczajWplaty)
            {
                using (F_WplatyTermin frm = new F_WplatyTermin())
                {
                    DialogResult chk = frm.ShowDialog();
                    if (chk == DialogResult.Cancel)
                        return;

                    sposobZaplaty = frm.CurrSposobZaplaty;
                    dataZaplaty = frm.CurrTerminZaplaty;
                }
            }

            // The first selected row seeds the current group, so the loop's first pass compares
            // against it and, in grouping mode, adds to it instead of flushing.
            int currIDOdbiorcy = (int)((DataRowView)dgv.SelectedRows[0].DataBoundItem)["Kontrahent"];
            DateTime currTerminZaplaty = (DateTime)((DataRowView)dgv.SelectedRows[0].DataBoundItem)["TerminZaplaty"];
            DateTime currDataDokumentu = (DateTime)((DataRowView)dgv.SelectedRows[0].DataBoundItem)["DataDok"];
            // Line breaks and both kinds of quote become spaces in the client name before it is
            // used for the transfer.
            string currNazwaKlienta = ((string)((DataRowView)dgv.SelectedRows[0].DataBoundItem)["Nazwa"]).Replace(Environment.NewLine, " ").Replace("'", " ").Replace("\"", " ");
            object currIDBanku = ((DataRowView)dgv.SelectedRows[0].DataBoundItem)["ID_tslBanki"];

            string currIDWaluty = ((DataRowView)dgv.SelectedRows[0].DataBoundItem)["IDWaluty"] as string;
            // A NULL currency becomes an empty string, so AddToBankTransfer always receives a
            // non-null currency.
            if (currIDWaluty == null)
                currIDWaluty = string.Empty;

            if (zMinion)
            {
                currTerminZaplaty = DateTime.Now.Date;
            }

            decimal fdoZaplaty = 0;
            decimal fdoZaplatyVat = 0;
            decimal sumaDodanych = 0;
            StringBuilder tytul = new StringBuilder();

            int cntr = 0;

            // Groups are built in SelectedRows order, and each row is compared only with the
            // current group. Example with grouping on and zMinion off: rows A(client 5, 100),
            // B(client 5, 50), C(client 7, 30), all due the same day, give one transfer of 150
            // with title "A B " and one of 30. If another row for client 5 came after C, it would
            // start a third transfer.
            do
            {
                DataRowView rw = (DataRowView)dgv.SelectedRows[cntr].DataBoundItem;
                string nrKSeF = rw["NrKSeF"] as string;
                string numerDokumentu;
                // A blank NrKSeF falls back to the document number, and a NULL document number to
                // an empty string, so the title never contains a null.
                if (lUzyjNrKSeF && !String.IsNullOrWhiteSpace(nrKSeF))
                {
                    numerDokumentu = nrKSeF;
                }
                else
                {
                    numerDokumentu = (rw["Dokument"]) as string;
                    if (numerDokumentu == null)
                        numerDokumentu = string.Empty;
                }
                // A new group starts when the contractor changes, when the due date changes
                // (zMinion off), or on every row in per-document mode.
                if ((currIDOdbiorcy != (int)((DataRowView)dgv.SelectedRows[cntr].DataBoundItem)["Kontrahent"] || (zMinion == false && currTerminZaplaty != (DateTime)((DataRowView)dgv.SelectedRows[cntr].DataBoundItem)["TerminZaplaty"])) || raciaKlienta)
                {
                    // The finished group is sent only if its total is positive. sumaDodanych grows
                    // only when AddToBankTransfer actually increased dodanoPrzelew, so skipped or
                    // rejected groups do not count toward the label total.
                    if (fdoZaplaty > 0)
                    {
                        int dodanoPrzed = dodanoPrzelew;
                        AddToBankTransfer(splitPayment, currIDOdbiorcy, currIDBanku, currNazwaKlienta, currDataDokumentu, tytul.ToString(), fdoZaplaty, fdoZaplatyVat, currIDWaluty, currTerminZaplaty, idRV, sposobZaplaty, dataZaplaty);
                        if (dodanoPrzelew > dodanoPrzed)
                            sumaDodanych += fdoZaplaty;
                    }

                    // idRV is cleared only after AddToBankTransfer has used it for the previous
                    // group's Przel flags and payments.
                    idRV.Clear();
                    fdoZaplaty = 0;
                    fdoZaplatyVat = 0;
                    tytul.Length = 0;

                    currIDOdbiorcy = (int)((DataRowView)dgv.SelectedRows[cntr].DataBoundItem)["Kontrahent"];
                    if (zMinion == false)
                    {
                        currTerminZaplaty = (DateTime)((DataRowView)dgv.SelectedRows[cntr].DataBoundItem)["TerminZaplaty"];
                    }
                    currNazwaKlienta = ((string)((DataRowView)dgv.SelectedRows[cntr].DataBoundItem)["Nazwa"]).Replace(Environment.NewLine, " ").Replace("'", " ").Replace("\"", " ");
                    currDataDokumentu = (DateTime)((DataRowView)dgv.SelectedRows[cntr].DataBoundItem)["DataDok"];
                    currIDWaluty = ((DataRowView)dgv.SelectedRows[cntr].DataBoundItem)["IDWaluty"] as string ?? string.Empty;

                    // The new group starts with this row's own amount and title fragment.
                    fdoZaplaty += Convert.ToDecimal(((DataRowView)dgv.SelectedRows[cntr].DataBoundItem)["DoZaplaty"]);
                    // The VAT part is accumulated only for split payment and only when DoZaplVAT
                    // is not DBNull; standard transfers pass 0.
                    if (splitPayment && ((DataRowView)dgv.SelectedRows[cntr].DataBoundItem)["DoZaplVAT"] != System.DBNull.Value)
                    {
                        fdoZaplatyVat += Convert.ToDecimal(((DataRowView)dgv.SelectedRows[cntr].DataBoundItem)["DoZaplVAT"]);
                    }
                    // The bank id is taken from the row that starts the group; rows merged into it
                    // later do not change it.
                    currIDBanku = ((DataRowView)dgv.SelectedRows[cntr].DataBoundItem)["ID_tslBanki"];
                    tytul.Append(numerDokumentu + " ");
                    
                    if (wyborPoleDotyczy)
                    {
                        tytul.Append($"{((DataRowView)dgv.SelectedRows[cntr].DataBoundItem)["Dotyczy"] as string ?? string.Empty} ");                           
                    }
                    idRV.Add((int)((DataRowView)dgv.SelectedRows[cntr].DataBoundItem)["ID"]);
                }
                else
                {
                    // Same contractor and due date: the row's amount, VAT part, title fragment and
                    // id are added to the open group.
                    fdoZaplaty += Convert.ToDecimal(((DataRowView)dgv.SelectedRows[cntr].DataBoundItem)["DoZaplaty"]);
                    if (splitPayment && ((DataRowView)dgv.SelectedRows[cntr].DataBoundItem)["DoZaplVAT"] != System.DBNull.Value)
                    {
                        fdoZaplatyVat += Convert.ToDecimal(((DataRowView)dgv.SelectedRows[cntr].DataBoundItem)["DoZaplVAT"]);
                    }
                    tytul.Append(numerDokumentu + " ");
                    idRV.Add((int)((DataRowView)dgv.SelectedRows[cntr].DataBoundItem)["ID"]);
                }
                cntr++;
            } while (cntr < dgv.SelectedRows.Count);
            // The last group has no following row to trigger a flush, so it is sent here under the
            // same positive-total rule.
            if (fdoZaplaty > 0)
            {
                int dodanoPrzed = dodanoPrzelew;
                AddToBankTransfer(splitPayment, currIDOdbiorcy, currIDBanku, currNazwaKlienta, currDataDokumentu, tytul.ToString(), fdoZaplaty, fdoZaplatyVat, currIDWaluty, currTerminZaplaty, idRV, sposobZaplaty, dataZaplaty);
                if (dodanoPrzelew > dodanoPrzed)
                    sumaDodanych += fdoZaplaty;
            }

            // pominieto includes groups whose client has no account and groups where the user
            // closed the account choice without picking one.
            if (pominieto > 0)
            {
                MessageBox.Show(string.Format("Pominięto {0} klientów z powodu braku konta bankowego", pominieto));
            }
            if (dodanoPrzelew > 0)
            {
                // The running total grows only by the amounts of transfers that were actually
                // added.
                UpdateSumBankTranfer(sumaDodanych);
            }

            // Reloading shows the updated Przel flags and, when payments were booked, the reduced
            // remaining amounts.
            LoadData();
        }

        /// <summary>
        /// Adds one transfer for a group of documents: finds the payee account, splits the title
        /// into lines, calls DodajPrzelew, marks the documents and optionally books payments.
        /// listaPoz holds the RP.ID values of the group's documents.
        /// </summary>
        private void AddToBankTransfer(bool splitPayment, int IDOdbiorcy, object idBanku, string nazwaKlienta, DateTime? dataFakt, string tytul, decimal suma, decimal sumaVAT, string waluta, DateTime terminZaplaty, List<int> listaPoz, string sposobZaplaty, DateTime dataZaplaty)
        {
            bool bPomin = false;
            string KontoNa = string.Empty;
            string Swift = string.Empty;

            DataTable dtBanki = new DataTable();

            // Without a bank id on the document, every account of the client is read. With one,
            // only that tslBanki row is read, which still goes through the one-row path below.
            if (idBanku == System.DBNull.Value || idBanku == null)
            {
                dtBanki = lanroVio.CommonInfo.OpenSQLDataTable(String.Format(@"SELECT BA.DataSpr, BA.RefID, BA.Stan, BA.Domyslny, BA.Konto, BA.SWIFT, BA.Nazwa, KL.Ulica, KL.Kod_Pocztowy + ' ' + KL.Miasto AS Adres, KL.IDKraju FROM tblKlienci KL 
                                                  INNER JOIN tslBanki BA ON BA.UID_MainTab = KL.UID WHERE KL.IDOdbiorcy = {0}", IDOdbiorcy));
            }
            else
            {
                dtBanki = lanroVio.CommonInfo.OpenSQLDataTable(String.Format(@"SELECT BA.DataSpr, BA.RefID, BA.Stan, BA.Domyslny, BA.Konto, BA.SWIFT, BA.Nazwa, KL.Ulica, KL.Kod_Pocztowy + ' ' + KL.Miasto AS Adres, KL.IDKraju FROM tblKlienci KL 
                                                  INNER JOIN tslBanki BA ON BA.UID_MainTab = KL.UID WHERE BA.ID = {0}", (int)idBanku));
            }

            DateTime? DataSpr = null;
            byte Stan = 0;
            string RefID = string.Empty;


            if (dtBanki.Rows.Count > 1)
            {             
                // Several accounts: the user picks one. Closing the dialog without OK skips this
                // group and counts it in pominieto.
                using (F_Klienci_WyborKonta frm = new F_Klienci_WyborKonta(dtBanki, nazwaKlienta))
                {
                    if (frm.ShowDialog() == DialogResult.OK)
                    {
                        KontoNa = frm.GetRowID["Konto"] as string ?? string.Empty;
                        Swift = frm.GetRowID["SWIFT"] as string ?? string.Empty;
                        DataSpr = frm.GetRowID["DataSpr"] == System.DBNull.Value ? null : (DateTime?)frm.GetRowID["DataSpr"];
                        Stan = frm.GetRowID["Stan"] == System.DBNull.Value ? (byte)0 : Convert.ToByte(frm.GetRowID["Stan"]);
                        RefID = frm.GetRowID["RefID"] as string ?? string.Empty;
                    }
                    else
                    {
                        MessageBox.Show("Nie wybrano żadnego konta");
                        bPomin = true;
                        pominieto++;
                    }
                }
            }
            else if (dtBanki.Rows.Count == 1)
            {
                // Exactly one account: it is used without asking. Each NULL field becomes an empty
                // string, a null date or state 0.
                KontoNa = dtBanki.Rows[0]["Konto"] as string ?? string.Empty;
                Swift = dtBanki.Rows[0]["SWIFT"] as string ?? string.Empty ;
                DataSpr = dtBanki.Rows[0]["DataSpr"] == System.DBNull.Value ? null : (DateTime?)dtBanki.Rows[0]["DataSpr"];
                Stan = dtBanki.Rows[0]["Stan"] == System.DBNull.Value ? (byte)0 : Convert.ToByte(dtBanki.Rows[0]["Stan"]);
                RefID = dtBanki.Rows[0]["RefID"] as string ?? string.Empty;

            }
            else
            {
                // No account at all: the group is skipped and counted, and nothing below runs for
                // it.
                bPomin = true;
                pominieto++;
            }
             
            if (!bPomin)
            {
                string Tyt2 = string.Empty;
                string Tyt3 = string.Empty;
                string Tyt4 = string.Empty;

                // The title is cut into lines of maxFieldLen characters. An 80-character title
                // gives 35, then Substring(35) leaves 45 and gives the next 35, then 10 remain for
                // the third line and the fourth stays empty. Anything past four lines is dropped.
                string currTytul = tytul.Left(maxFieldLen);

                if (tytul.Length> maxFieldLen)
                {
                    tytul = tytul.Substring(maxFieldLen);
                    Tyt2 = tytul.Left(maxFieldLen);
                    if (tytul.Length > maxFieldLen)
                    {
                        tytul = tytul.Substring(maxFieldLen);
                        Tyt3 = tytul.Left(maxFieldLen);
                        if (tytul.Length > maxFieldLen)
                        {
                            tytul = tytul.Substring(maxFieldLen);
                            Tyt4 = tytul.Left(maxFieldLen);
                        }
                    }
                }

                // splitPayment is sent as 1 or 0. A return value above zero counts as added and is
                // confirmed with a short info message.
                if (P88PrzelewyHelperClass.DodajPrzelew(splitPayment == true ? (byte)1 : (byte)0, _JK, IDOdbiorcy, null, terminZaplaty, dataFakt,
                    currTytul, Tyt2, Tyt3, Tyt4, suma, sumaVAT, KontoNa, kontoZ, Swift, waluta, Stan, DataSpr, RefID) > 0)
                {
                    dodanoPrzelew++;
                    using (lanroVio.F_SplashInfoMsg frm = new lanroVio.F_SplashInfoMsg("Dodano przelew do listy"))
                    {
                        frm.ShowDialog();
                    }

                }

                // Each document of the group is flagged in Przel; this runs for every group that
                // was not skipped.
                for (int i = 0; i < listaPoz.Count; i++)
                {
                    CommonInfo.ExecuteNonQuerySQL($"update tblRejestrVat SET Przel=1 WHERE ID_RejestrP = {listaPoz[i]}");
                }
                // Payments are booked only when the payment option is on and the unit is not
                // KasaBank. Each document's full remaining amount is recorded with the date and
                // method chosen earlier.
                if (zaznaczajWplaty && !_kasaBank)
                {
                    // The format template gets the document id, the amounts, the date as yyyyMMdd,
                    // and the quote-escaped method and login.
                    string str = @"INSERT INTO tblRejestrVATWplaty
                                            (ID_RejestrVAT, Kwota, KwotaVAT, DataWplaty, SposobZaplaty, Aktualizacja, Uzytkownik)
                                            VaLUES
                                            ({0}, {1}, {2}, '{3}', '{4}', GETDATE(), '{5}')";
                    decimal kwotaZaplaty = 0;

                    // The progress form is shown modelessly and closed after the loop; each
                    // document advances it one step.
                    F_ProgressForm frm = new F_ProgressForm();
                    frm.MaxProgressValue = listaPoz.Count;
                    frm.InfoMsg = "Przetwarzam płatności";
                    frm.Show();
                    for (int i = 0; i < listaPoz.Count; i++)
                    {
                        frm.StepMsg = String.Format("Wpłata {0} z {1}", i + 1, listaPoz.Count);
                        DataTable dt = new DataTable();
                        // CROSS APPLY with an aggregate and no GROUP BY always yields one row, so
                        // documents with no payments or no VAT detail still come back, and ISNULL
                        // turns their NULL sums into 0.
                        dt = CommonInfo.OpenSQLDataTable(@"select RV.IDWaluty, RV.Kwota, ISNULL(RV.KwotaW,0) AS KwotaW, ISNULL(A.Kwota,0) AS Zaplacono, ISNULL(B.KwotaVAT,0) AS KwotaVAT, ISNULL(A.ZaplVAT,0) AS ZaplVAT 
                                                        from tblRejestrVAT RV
                                                        CROSS APPLY
                                                        (
	                                                        select SUM(Kwota) AS Kwota, SUM(KwotaVAT) AS ZaplVAT from tblRejestrVatWplaty WHERE ID_RejestrVAT=RV.ID_RejestrP
                                                        ) A
                                                        CROSS APPLY
                                                        (
	                                                        select SUM(KwotaVAT) AS KwotaVAT from tblRejestrVatSzcz WHERE ID_RejestrVAT=RV.ID_RejestrP
                                                        ) B WHERE RV.ID_RejestrP = " + listaPoz[i].ToString());
                        if (dt.Rows.Count > 0)
                        {
                            // A blank or default currency uses Kwota; any other uses KwotaW.
                            // Example: Kwota 1230 with 230 already paid books 1000.
                            if (String.IsNullOrEmpty(dt.Rows[0]["IDWaluty"] as string) || (dt.Rows[0]["IDWaluty"] as string).Equals(domyslnaWaluta, StringComparison.CurrentCultureIgnoreCase))
                            {
                                kwotaZaplaty = Convert.ToDecimal(dt.Rows[0]["Kwota"]) - Convert.ToDecimal(dt.Rows[0]["Zaplacono"]);
                            }
                            else
                            {
                                kwotaZaplaty = Convert.ToDecimal(dt.Rows[0]["KwotaW"]) - Convert.ToDecimal(dt.Rows[0]["Zaplacono"]);
                            }
                            // The VAT part is the document's VAT from tblRejestrVatSzcz minus the
                            // VAT already paid.
                            decimal kwotaZaplatyVAT = Convert.ToDecimal(dt.Rows[0]["KwotaVAT"]) - Convert.ToDecimal(dt.Rows[0]["ZaplVAT"]);

                            // Documents already fully paid (remaining of zero or less) get no
                            // payment row and are reported as skipped.
                            if (kwotaZaplaty > 0)
                            {
                                // Amounts are formatted with the invariant culture as 0.00, so SQL
                                // always sees a dot as the decimal separator. Text values have
                                // single quotes doubled before they go into the statement.
                                CommonInfo.ExecuteNonQuerySQL(string.Format(str, listaPoz[i], kwotaZaplaty.ToString("0.00", CultureInfo.InvariantCulture), kwotaZaplatyVAT.ToString("0.00", CultureInfo.InvariantCulture), dataZaplaty.ToString("yyyyMMdd"), (sposobZaplaty ?? string.Empty).Replace("'", "''"), (CommonInfo.LoginName ?? string.Empty).Replace("'", "''")));
                                frm.StepMsg = "Dodano";
                            }
                            else
                                frm.StepMsg = "Pominięto";

                        }
                        else
                            frm.StepMsg = "Pominięto";
                        frm.StepProgress();
                    }
                    frm.Close();
                }
            }
        }

        /// <summary>
        /// Keeps a running total of added transfers in the label text itself.
        /// </summary>
        private void UpdateSumBankTranfer(decimal _suma)
        {
            // The stored caption prefix is stripped and the remaining number parsed, with 0 when
            // parsing fails. Example: a label showing 150.00, plus _suma 80, becomes the prefix
            // followed by 230.00.
            string sumText = lblOgolemPrzelewy.Text.StartsWith(etykietaOgolemPrzelewy) ? lblOgolemPrzelewy.Text.Substring(etykietaOgolemPrzelewy.Length) : lblOgolemPrzelewy.Text;
            decimal currSum = ParseExtensions.ParseOrDefault<decimal>(sumText.Trim(), 0);
            // A non-positive amount hides the label and the button instead of showing a total.
            if (_suma > 0)
            {
                lblOgolemPrzelewy.Text = etykietaOgolemPrzelewy + String.Format(" {0:0.00}", _suma + currSum);
                lblOgolemPrzelewy.Visible = true;
                btnPlikPrzelewu.Visible = true;
            }
            else
            {
                lblOgolemPrzelewy.Visible = false;
                btnPlikPrzelewu.Visible = false;
            }
        }

        private void RefreshIt()
        {
            LoadData();
        }

        /// <summary>
        /// Loads the documents due on the day in dtpWDniu whose remaining amount is not zero. The
        /// currency filter logic repeats LoadData's, so changing one means changing all three
        /// copies.
        /// </summary>
        private void AnalizaWDniu()
        {
            string waluta = tscbWaluta.ComboBox.Text;

            string filterWaluta;
            if (tscbWaluta.ComboBox.Text == string.Empty)
            {
                filterWaluta = string.Empty;
                dgcmIDWaluty.Visible = true;
                dgcdIDWaluty.Visible = true;
                dgcwIDWaluty.Visible = true;
                dgcszIDWaluty.Visible = true;
            }
            else if (tscbWaluta.ComboBox.Text.Equals(domyslnaWaluta, StringComparison.CurrentCultureIgnoreCase))
            {
                filterWaluta = " AND ISNULL(NULLIF(RV.IDWaluty,''),@DomyslnaWaluta) = @Waluta";
                dgcmIDWaluty.Visible = false;
                dgcdIDWaluty.Visible = false;
                dgcwIDWaluty.Visible = false;
                dgcszIDWaluty.Visible = false;
            }
            else
            {
                filterWaluta = " AND RV.IDWaluty = @Waluta";
                dgcmIDWaluty.Visible = true;
                dgcdIDWaluty.Visible = true;
                dgcwIDWaluty.Visible = true;
                dgcszIDWaluty.Visible = true;
            }

            // An empty picker (null or DBNull) leaves a far-past sentinel day, which normally
            // matches no documents.
            DateTime WDniu = new DateTime(1800, 1, 1, 0, 0, 0);
            if (dtpWDniu.Value != System.DBNull.Value && dtpWDniu.Value != null)
                WDniu = (DateTime)dtpWDniu.Value;

            // A new source and table, as in LoadData, so a failed query shows an empty grid.
            bsWDniu = new BindingSource();
            dtWDniu = new DataTable();

            this.Cursor = Cursors.WaitCursor;

            //Wyciągnięcie danych
            try
            {
                // Konto is 'Tak' when the client has at least one tslBanki row. DoZaplVAT is the
                // VAT detail minus the VAT paid. Wymagalny feeds the colouring in CellFormatting,
                // and ID_tslBanki, DataDok, Dotyczy and ID feed AddSelectedToBankTransfer.
                SqlCommand cmd = new SqlCommand($@"select RP.ID, RV.Przel, RV.PP, RP.Kontrahent, RP.Nazwa, RP.Dokument, RV.NrKSeF, RP.DataDok, RV.TerminZaplaty, ISNULL(RV.KwotaW,RV.Kwota)-ISNULL(A.Zaplacono,0) AS DoZaplaty, 
                                    ISNULL(VS.KwotaVAT,0)-ISNULL(A.ZaplVAT,0) AS DoZaplVAT, RV.IDWaluty, RV.SposobZaplaty,
                                    CASE WHEN B.UID_MainTab IS NOT NULL THEN 'Tak' ELSE 'Nie' END AS Konto, RV.Wymagalny, RV.ID_tslBanki from tblRejestrP RP 
                                    INNER JOIN tblRejestrVat RV ON RV.ID_RejestrP = RP.ID
                                    CROSS APPLY
                                    (select SUM(Kwota) AS Zaplacono, SUM(KwotaVAT) AS ZaplVAT from tblRejestrVatWplaty WHERE ID_RejestrVAT=RP.ID
                                    ) A 
									CROSS APPLY
                                    (select SUM(ISNULL(KwotaVAT,0)) AS KwotaVAT from tblRejestrVatSzcz WHERE ID_RejestrVAT=RP.ID
                                    ) VS 
                                    LEFT JOIN tblKlienci KL ON KL.IDODbiorcy = RP.Kontrahent
                                    LEFT JOIN 
                                    (select UID_MainTab from tslBanki GROUP BY UID_MainTab) B ON B.UID_MainTab = KL.UID
                                    WHERE RP.JK = {_JK} AND TerminZaplaty = '{WDniu:yyyyMMdd}' AND ISNULL(RV.KwotaW,RV.Kwota)-ISNULL(A.Zaplacono,0)<>0 {filterWaluta}
                                    ORDER BY RV.TerminZaplaty", CommonInfo.Conn);
                cmd.Parameters.AddWithValue("@Waluta", waluta ?? string.Empty);
                cmd.Parameters.AddWithValue("@DomyslnaWaluta", domyslnaWaluta ?? string.Empty);
                daWDniu = new SqlDataAdapter(cmd);
                daWDniu.MissingSchemaAction = MissingSchemaAction.AddWithKey;
                daWDniu.Fill(dtWDniu);
                // Przypisanie empolyee do bindingsource
                bsWDniu.DataSource = dtWDniu;
            }
            catch (SqlException ex)
            {
                MessageBox.Show(ex.Message, "Błąd", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }

            //Przypisanie bindkingsources do kontrolek
            dgWDniu.DataSource = bsWDniu;
            bindingNavi.BindingSource = bsWDniu;

            // With results, focus goes to the grid; with none, it returns to the date picker for
            // another day.
            if (dgWDniu.Rows.Count > 0)
            {
                dgWDniu.Focus();
            }
            else
            {
                dtpWDniu.Focus();
            }
            this.Cursor = Cursors.Default;
        }

        /// <summary>
        /// Same query shape as AnalizaWDniu, but for one client across all due dates, with no
        /// reporting-period limit; rows come ordered by due date.
        /// </summary>
        private void AnalizaKlienta()
        {
            string waluta = tscbWaluta.ComboBox.Text;

            string filterWaluta;
            if (tscbWaluta.ComboBox.Text == string.Empty)
            {
                filterWaluta = string.Empty;
                dgcmIDWaluty.Visible = true;
                dgcdIDWaluty.Visible = true;
                dgcwIDWaluty.Visible = true;
                dgcszIDWaluty.Visible = true;
            }
            else if (tscbWaluta.ComboBox.Text.Equals(domyslnaWaluta, StringComparison.CurrentCultureIgnoreCase))
            {
                filterWaluta = " AND ISNULL(NULLIF(RV.IDWaluty,''),@DomyslnaWaluta) = @Waluta";
                dgcmIDWaluty.Visible = false;
                dgcdIDWaluty.Visible = false;
                dgcwIDWaluty.Visible = false;
                dgcszIDWaluty.Visible = false;
            }
            else
            {
                filterWaluta = " AND RV.IDWaluty = @Waluta";
                dgcmIDWaluty.Visible = true;
                dgcdIDWaluty.Visible = true;
                dgcwIDWaluty.Visible = true;
                dgcszIDWaluty.Visible = true;
            }

            bsSzczegKlient = new BindingSource();
            dtSzczegKlient = new DataTable();

            this.Cursor = Cursors.WaitCursor;

            //Wyciągnięcie danych
            try
            {
                // The client id comes from tbKlient through TextAsInt and is embedded in the SQL.
                // The remaining-amount and currency conditions match the day query.
                SqlCommand cmd = new SqlCommand($@"select RP.ID, RV.Przel, RV.PP, RP.Kontrahent, RP.Nazwa, RP.Dokument, RP.DataDok, RV.NrKSeF, RV.TerminZaplaty, ISNULL(RV.KwotaW,RV.Kwota)-ISNULL(A.Zaplacono,0) AS DoZaplaty, 
                                    ISNULL(VS.KwotaVAT,0)-ISNULL(A.ZaplVAT,0) AS DoZaplVAT, RV.IDWaluty, RV.SposobZaplaty,
                                    CASE WHEN B.UID_MainTab IS NOT NULL THEN 'Tak' ELSE 'Nie' END AS Konto, RV.Wymagalny, RV.ID_tslBanki from tblRejestrP RP 
                                    INNER JOIN tblRejestrVat RV ON RV.ID_RejestrP = RP.ID
                                    CROSS APPLY
                                    (select SUM(Kwota) AS Zaplacono, SUM(KwotaVAT) AS ZaplVAT from tblRejestrVatWplaty WHERE ID_RejestrVAT=RP.ID
                                    ) A 
									CROSS APPLY
                                    (select SUM(ISNULL(KwotaVAT,0)) AS KwotaVAT from tblRejestrVatSzcz WHERE ID_RejestrVAT=RP.ID
                                    ) VS 
                                    LEFT JOIN tblKlienci KL ON KL.IDODbiorcy = RP.Kontrahent
                                    LEFT JOIN 
                                    (select UID_MainTab from tslBanki GROUP BY UID_MainTab) B ON B.UID_MainTab = KL.UID
                                    WHERE RP.JK = {_JK} AND RP.Kontrahent={tbKlient.TextAsInt()} AND ISNULL(RV.KwotaW,RV.Kwota)-ISNULL(A.Zaplacono,0)<>0 {filterWaluta}
                                    ORDER BY RV.TerminZaplaty", CommonInfo.Conn);
                cmd.Parameters.AddWithValue("@Waluta", waluta ?? string.Empty);
                cmd.Parameters.AddWithValue("@DomyslnaWaluta", domyslnaWaluta ?? string.Empty);
                daSzczegKlient = new SqlDataAdapter(cmd);
                daSzczegKlient.MissingSchemaAction = MissingSchemaAction.AddWithKey;
                daSzczegKlient.Fill(dtSzczegKlient);
                // Przypisanie empolyee do bindingsource
                bsSzczegKlient.DataSource = dtSzczegKlient;
            }
            catch (SqlException ex)
            {
                MessageBox.Show(ex.Message, "Błąd", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }

            //Przypisanie bindkingsources do kontrolek
            dgSzczegKlient.DataSource = bsSzczegKlient;
            bindingNavi.BindingSource = bsSzczegKlient;

            // With no rows, focus returns to the client box so another id can be typed.
            if (dgSzczegKlient.Rows.Count > 0)
            {
                dgSzczegKlient.Focus();
            }
            else
            {
                tbKlient.Focus();
            }
            this.Cursor = Cursors.Default;
        }

        /// <summary>
        /// Draws a 2-pixel highlight border around a selected row across the grid width.
        /// CellFormatting makes the selection colours equal to the normal colours in every column
        /// except the first, so this border is the main visible sign of selection.
        /// </summary>
        private void RowPostPaintDraw(object sender, DataGridViewRowPostPaintEventArgs e)
        {
            DataGridView grid = (DataGridView)sender;

            if (grid.Rows[e.RowIndex].Selected)
            {
                int width = grid.Width;
                Rectangle rect = grid.GetRowDisplayRectangle(e.RowIndex, false);
                Rectangle borderRect = new Rectangle(rect.X, rect.Y, width - 1, rect.Height - 1);
                ControlPaint.DrawBorder(e.Graphics, borderRect,
                                        SystemColors.Highlight, 2, ButtonBorderStyle.Solid,  // left
                                        SystemColors.Highlight, 2, ButtonBorderStyle.Solid,  // top
                                        SystemColors.Highlight, 2, ButtonBorderStyle.Solid,  // right
                                        SystemColors.Highlight, 2, ButtonBorderStyle.Solid); // bottom
            }
        }

        /// <summary>
        /// Captions are stored before any code appends values, so later updates always start from
        /// the designer text.
        /// </summary>
        private void F_AnalizaPlatnosci_Load(object sender, EventArgs e)
        {
            // Zapamiętanie etykiety na zakładki 3 i 4
            etykietaDni = lblDni.Text;
            etykietaWDniu = panWDniu.Text;
            etykietaSzczegKlient = panSzczegKlient.Text;
            etykietaSumaWybranych = lblSumSelected.Text;
            etykietaOgolemPrzelewy = lblOgolemPrzelewy.Text;

            OpenDictionaries();
            // Tab 1 is selected before any binding, so the first LoadData below loads month
            // totals.
            tabCtrl.SelectedTab = tabPgYear;

            // Okresy sprawozdawcze
            tscbOkresSpraw.ComboBox.DataSource = dtOkresySpraw;
            tscbOkresSpraw.ComboBox.DisplayMember = "Symbol";
            tscbOkresSpraw.ComboBox.ValueMember = "Symbol";
            // Picks the first period, in newest-first order, whose DataOd..DataDo range contains
            // today. If none does, the combo keeps its default selection.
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
            // Selecting the DBNull entry leaves the text empty, so the first load has no currency
            // filter.
            tscbWaluta.ComboBox.SelectedValue = DBNull.Value;

            // The payment-booking option is read once per opening of the form; changes to the
            // setting apply the next time it opens.
            zaznaczajWplaty = (frmSettings.GetGlobalAppSettingValue("ZaznaczajWplaty", "T") == "T");

            LoadData();

        }

        private void F_AnalizaPlatnosci_Shown(object sender, EventArgs e)
        {
            // The saved layout is applied in Shown, after Load has already bound data.
            frmSettings.ApplySettings(this);
            // The last chosen source account and bank name come from the user variables that
            // WyborBanku saves.
            kontoZ = FormSettingStore.GetUsersVarsText(CommonInfo.ModuleName, CommonInfo.LoginName, "Przelewy", "Konto", CommonInfo.ConnectionString, String.Empty);
            string bankZ = FormSettingStore.GetUsersVarsText(CommonInfo.ModuleName, CommonInfo.LoginName, "Przelewy", "Bank", CommonInfo.ConnectionString, String.Empty);

            // Without a saved account, own banks of the unit with RK='R' are read, the default one
            // first. Exactly one is used at once. With several, kontoZ stays empty and the first
            // add-transfer attempt opens WyborBanku. With none, the menu caption says so.
            if (kontoZ == String.Empty)
            {
                DataTable dtBank = CommonInfo.OpenSQLDataTable($"SELECT Nazwa, Konto, NazwaKonta FROM fksBankiWlasne WHERE JK={_JK} AND RK='R' ORDER BY Domyslny DESC, Nazwa");
                if(dtBank.Rows.Count == 0)
                {
                    mnuPopUp_ZmienBank.Text += ": " + "brak banków";
                }
                else if(dtBank.Rows.Count == 1)
                {
                    mnuPopUp_ZmienBank.Text += ": " + dtBank.Rows[0]["Nazwa"]?.ToString();
                    kontoZ = (dtBank.Rows[0]["Konto"] as string) ?? String.Empty;
                }
            }
            else
            {
                mnuPopUp_ZmienBank.Text += ": " + bankZ;
            }
        }

        private void F_AnalizaPlatnosci_FormClosed(object sender, FormClosedEventArgs e)
        {
            // Layout is saved on close so Shown can restore it next time.
            frmSettings.SaveSettings(this);
        }

        /// <summary>
        /// Entering any tab page reloads it. LoadData works out what to load from SelectedTab, so
        /// all four handlers call the same method.
        /// </summary>
        private void tabPgYear_Enter(object sender, EventArgs e)
        {
            LoadData();
        }

        private void tabPgMonth_Enter(object sender, EventArgs e)
        {
            LoadData();
        }

        private void tabPgSzczegolowo_Enter(object sender, EventArgs e)
        {
            LoadData();
        }

        private void tabPgSzczegolowoKlienta_Enter(object sender, EventArgs e)
        {
            LoadData();
        }

        /// <summary>
        /// On tab 1 a new period reloads the month totals. Elsewhere the form switches back to tab
        /// 1, since tabs 2 to 4 take their month, day or client from the grids that chain from it.
        /// </summary>
        private void tscbOkresSpraw_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (tabCtrl.SelectedTab == tabPgYear)
            {
                LoadData();
            }
            else
            {
                tabCtrl.SelectedTab = tabPgYear;
            }
        }

        private void btnPrint_Click(object sender, EventArgs e)
        {
            PrintIt();
        }

        /// <summary>
        /// Drill-down: tab 2 takes its month from the current row of this grid when it loads.
        /// </summary>
        private void dgMiesiac_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            tabCtrl.SelectedTab = tabPgMonth;
        }

        /// <summary>
        /// Drill-down: tab 3 takes its day from the current row of this grid when it loads.
        /// </summary>
        private void dgDni_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            tabCtrl.SelectedTab = tabPgSzczegolowo;
        }

        private void dgWDniu_SelectionChanged(object sender, EventArgs e)
        {
            UpdateSumSelected();
        }

        private void dgSzczegKlient_SelectionChanged(object sender, EventArgs e)
        {
            UpdateSumSelected();
        }

        private void cmsPopUp_AddBankTransfer_Standard_Click(object sender, EventArgs e)
        {
            AddSelectedToBankTransfer(false);
        }

        private void cmsPopUp_AddBankTransfer_PP_Click(object sender, EventArgs e)
        {
            AddSelectedToBankTransfer(true);
        }

        /// <summary>
        /// The add-transfer submenu items also need a source account. The toolbar button and the
        /// Przel double-click instead let AddSelectedToBankTransfer open the bank choice. Account
        /// and payment items need a selected row on tab 3 or 4.
        /// </summary>
        private void cmsPopUp_Opening(object sender, CancelEventArgs e)
        {
            cmsPopUp_SaveTranfers.Enabled = btnPlikPrzelewu.Visible;
            cmsPopUp_AddBankTransfer_Standard.Enabled = btnAddBankTransfer.Enabled && kontoZ != String.Empty;
            cmsPopUp_AddBankTransfer_PP.Enabled = btnAddBankTransfer.Enabled && kontoZ != String.Empty;

            cmsPopUp_AddBankAccount.Enabled = ((tabCtrl.SelectedTab == tabPgSzczegolowo && dgWDniu.SelectedRows.Count>0) || (tabCtrl.SelectedTab == tabPgSzczegolowoKlienta && dgSzczegKlient.SelectedRows.Count>0));
            cmsPopUp_PokazWplaty.Enabled = cmsPopUp_AddBankAccount.Enabled;
        }

        private void btnRefresh_Click(object sender, EventArgs e)
        {
            RefreshIt();
        }

        /// <summary>
        /// KeyPreview is on, so accelerators and Alt+1..4 work whichever control has focus.
        /// Alt+digit selects the tab and focuses its main input, and SuppressKeyPress keeps the
        /// digit from reaching that control.
        /// </summary>
        private void F_AnalizaPlatnosci_KeyDown(object sender, KeyEventArgs e)
        {
            e.Handled = false;
            AcceleratorKey k = new AcceleratorKey(e.KeyData);
            if (Parametry.accelHash.ContainsKey(k))
            {
                switch ((Accelerators)Parametry.accelHash[e.KeyData])
                {
                    case Accelerators.Exit:
                        {
                            Close();
                            break;
                        }
                    case Accelerators.Print:
                        {
                            PrintIt();
                            break;
                        }
                    case Accelerators.Refresh:
                        RefreshIt();
                        break;
                }
                e.Handled = true;
            }
            else if (e.Alt && e.KeyCode >= Keys.D1 && e.KeyCode <= Keys.D4)
            {
                switch (e.KeyCode)
                {
                    case Keys.D1:
                        tabCtrl.SelectTab(tabPgYear);
                        dgMiesiac.Focus();
                        break;
                    case Keys.D2:
                        tabCtrl.SelectTab(tabPgMonth);
                        dgDni.Focus();
                        break;
                    case Keys.D3:
                        tabCtrl.SelectTab(tabPgSzczegolowo);
                        dtpWDniu.Focus();
                        break;
                    case Keys.D4:
                        tabCtrl.SelectTab(tabPgSzczegolowoKlienta);
                        tbKlient.Focus();
                        break;
                }
                e.SuppressKeyPress = true;
            }
        }

        /// <summary>
        /// Exports the grid of the visible tab; any tab other than the first three is treated as
        /// the client tab.
        /// </summary>
        private void tbExportCSV_Click(object sender, EventArgs e)
        {
            if (tabCtrl.SelectedTab == tabPgYear)
            {
                lanroVio.CommonInfo.ExtractDatagridToCSV(dgMiesiac, lanroVio.CommonInfo.CSVSeparator, false, true, false, false);
            }
            else if (tabCtrl.SelectedTab == tabPgMonth)
            {
                lanroVio.CommonInfo.ExtractDatagridToCSV(dgDni, lanroVio.CommonInfo.CSVSeparator, false, true, false, false);
            }
            else if (tabCtrl.SelectedTab == tabPgSzczegolowo)
            {
                lanroVio.CommonInfo.ExtractDatagridToCSV(dgWDniu, lanroVio.CommonInfo.CSVSeparator, false, true, false, false);
            }
            else 
            {
                lanroVio.CommonInfo.ExtractDatagridToCSV(dgSzczegKlient, lanroVio.CommonInfo.CSVSeparator, false, true, false, false);
            }
        }

        private void btnExit_Click(object sender, EventArgs e) => Close();

        /// <summary>
        /// The print form opens for the payment-analysis report as an MDI child, or the already
        /// open instance is brought forward.
        /// </summary>
        private void PrintIt()
        {
            F_PrintFR frm = CommonInfo.FindFormOpen<F_PrintFR>();
            if (frm == null)
            {
                frm = new F_PrintFR(F_PrintFR.zest.AnalizaPlatnosci);
                frm.MdiParent = MdiParent;
                frm.Show();
            }
            else
            {
                frm.BringToFront();
            }
        }
        /// <summary>
        /// The toolbar always adds standard (non-split) transfers.
        /// </summary>
        private void btnAddBankTransfer_Click(object sender, EventArgs e)
        {
            AddSelectedToBankTransfer(false);
        }

        private void btnPlikPrzelewu_Click(object sender, EventArgs e)
        {
            Przelewy();
        }

        private void cmsPopUp_SaveTranfers_Click(object sender, EventArgs e)
        {
            Przelewy();
        }

        private void cmsPopUp_AddBankAccount_Click(object sender, EventArgs e)
        {
            AddBankAccount();
        }

        /// <summary>
        /// Opens the payments form filtered to the contractor and document of the single current
        /// row. An already open instance is reloaded first, so the filter applies to fresh data.
        /// </summary>
        private void cmsPopUp_PokazWplaty_Click(object sender, EventArgs e)
        {
            DataGridView dgv;
            if (tabCtrl.SelectedTab == tabPgSzczegolowo)
            {
                dgv = dgWDniu;
            }
            else
            {
                dgv = dgSzczegKlient;
            }

            if (dgv != null)
            {
                if (dgv.SelectedRows.Count > 1)
                {
                    MessageBox.Show("Zaznaczono więcej wierszy - wybierz tylko jeden", "Uwaga");
                    return;
                }

                if (dgv.CurrentRow != null)
                {
                    DataRowView rw = (DataRowView)dgv.CurrentRow.DataBoundItem;
                    
                    F_RejestrVATkpWplaty frm = CommonInfo.FindFormOpen<F_RejestrVATkpWplaty>();
                    if (frm == null)
                    {
                        frm = new F_RejestrVATkpWplaty();
                        frm.MdiParent = MdiParent;
                        frm.Show();
                    }
                    else
                    {
                        frm.LoadData(-1);
                        frm.BringToFront();
                    }
                    frm?.SetFilter(Convert.ToInt32(rw["Kontrahent"]),  rw["Dokument"] as string ?? string.Empty);
                }
            }
        }

        /// <summary>
        /// A right click selects the row under the cursor before the context menu opens, so its
        /// actions use that row. Outside any row HitTest returns index -1, the indexer throws, and
        /// the empty catch ignores it.
        /// </summary>
        private void dgWDniu_MouseDown(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Right)
            {
                try
                { 
                    DataGridView.HitTestInfo hti = dgWDniu.HitTest(e.X, e.Y);
                    dgWDniu.Rows[hti.RowIndex].Selected = true;
                }
                catch
                { }
            }
        }

        private void dgSzczegKlient_MouseDown(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Right)
            {
                try
                {
                    DataGridView.HitTestInfo hti = dgSzczegKlient.HitTest(e.X, e.Y);
                    dgSzczegKlient.Rows[hti.RowIndex].Selected = true;
                }
                catch
                { }
            }
        }

        /// <summary>
        /// Client search over tblKlienci keyed by IDOdbiorcy. On OK the id goes into the box and
        /// the client analysis runs at once.
        /// </summary>
        private void btnKlient_Click(object sender, EventArgs e)
        {
            using (lanroVio.F_SearchForm Find = new lanroVio.F_SearchForm())
            {
                Find.KeyField = "IDOdbiorcy";
                Find.KeyFieldVisble = true;
                Find.Fields4Filter = new string[] { "ID Klienta", "ID Płatnika", "NIP (bez kresek)", "Akronim", "Nazwa", "Ulica", "Miasto" };
                Find.Fields4FilterType = new string[] { "N", "N", "S", "S", "S", "S", "S" };
                Find.FieldsNames = new string[] { "IDOdbiorcy", "IDPlatnika", "NIP_BEZ", "Akronim", "Nazwa_Firmy", "Ulica", "Miasto" };
                Find.AddOnFields = new string[] { "Akt." };
                Find.AddOnFieldsNames = new string[] { "Aktualny" };
                Find.KeyFieldColDescr = new string[] { "Akronim", "Nazwa" };
                Find.DefaultField = "Nazwa";
                Find.SearchQuery = "SELECT <DisplayFields> FROM tblKlienci WHERE <SearchFields>";
                Find.ConnectionString = lanroVio.CommonInfo.ConnectionString;
                if (Find.ShowDialog() == DialogResult.OK)
                {
                    tbKlient.Text = Find.KeyValue.ToString();
                    AnalizaKlienta();
                }
            }
        }

        /// <summary>
        /// Leaving the client box re-runs the analysis for the typed id, except while the form is
        /// closing.
        /// </summary>
        private void tbKlient_Leave(object sender, EventArgs e)
        {
            if (isFormClosing)
                return;

            AnalizaKlienta();

        }

        /// <summary>
        /// Leaving the date picker re-runs the day analysis, except while the form is closing.
        /// </summary>
        private void dtpWDniu_Leave(object sender, EventArgs e)
        {
            if (isFormClosing)
                return;

            AnalizaWDniu();
        }

        /// <summary>
        /// Only the first (Konto) column keeps the highlight colour for selected rows; other
        /// columns keep their normal colours, and RowPostPaintDraw marks the selection. The
        /// due-date column turns pink for rows with Wymagalny set; both detail grids have the same
        /// column order, so the index of the Termin column is the same in each.
        /// </summary>
        private void dgWDniu_CellFormatting(object sender, DataGridViewCellFormattingEventArgs e)
        {
            if (e.ColumnIndex == 0)
            {
                e.CellStyle.SelectionBackColor = SystemColors.Highlight;
                e.CellStyle.SelectionForeColor = Color.White;
            }
            else
            {
                e.CellStyle.SelectionBackColor = e.CellStyle.BackColor;
                e.CellStyle.SelectionForeColor = e.CellStyle.ForeColor;

                if (e.ColumnIndex == dgcszTerminZaplaty.Index && (bool)((DataRowView)dgWDniu.Rows[e.RowIndex].DataBoundItem)["Wymagalny"])
                {
                    e.CellStyle.BackColor = Color.LightPink;
                    e.CellStyle.SelectionBackColor = Color.LightPink;
                }
            }
        }


        /// <summary>
        /// Same colouring as the day grid: selection highlight only in the first column and a pink
        /// due date for rows with Wymagalny set.
        /// </summary>
        private void dgSzczegKlient_CellFormatting(object sender, DataGridViewCellFormattingEventArgs e)
        {
            if (e.ColumnIndex == 0)
            {
                e.CellStyle.SelectionBackColor = SystemColors.Highlight;
                e.CellStyle.SelectionForeColor = Color.White;
            }
            else
            {
                e.CellStyle.SelectionBackColor = e.CellStyle.BackColor;
                e.CellStyle.SelectionForeColor = e.CellStyle.ForeColor;

                if (e.ColumnIndex == dgcszTerminZaplaty.Index && (bool)((DataRowView)dgSzczegKlient.Rows[e.RowIndex].DataBoundItem)["Wymagalny"])
                {
                    e.CellStyle.BackColor = Color.LightPink;
                    e.CellStyle.SelectionBackColor = Color.LightPink;
                }
            }
        }

        private void dgSzczegKlient_RowPostPaint(object sender, DataGridViewRowPostPaintEventArgs e)
        {
            RowPostPaintDraw(sender, e);
        }

        private void dgWDniu_RowPostPaint(object sender, DataGridViewRowPostPaintEventArgs e)
        {
            RowPostPaintDraw(sender, e);
        }

        /// <summary>
        /// Text typed that matches no list item is cleared, so the next load runs without a
        /// currency filter instead of filtering on an unknown code.
        /// </summary>
        private void tscbWaluta_Validating(object sender, CancelEventArgs e)
        {
            if (tscbWaluta.ComboBox.SelectedIndex == -1)
            {
                tscbWaluta.ComboBox.Text = string.Empty;
            }
        }

        /// <summary>
        /// Enter applies a typed or chosen currency at once by reloading the visible tab.
        /// </summary>
        private void tscbWaluta_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode== Keys.Enter)
                LoadData();
        }

        /// <summary>
        /// Row index -1 (the header) is ignored. A double click on Konto adds a bank account for
        /// the row; a double click on Przel adds the selected rows as standard transfers.
        /// </summary>
        private void dgWDniu_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            if (e.RowIndex >= 0)
            {
                if (e.ColumnIndex == dgcwKonto.Index)
                {
                    AddBankAccount();
                }
                else if (e.ColumnIndex == dgcwPrzel.Index)
                {
                    AddSelectedToBankTransfer(false);
                }
            }
        }

        private void mnuPopUp_ZmienBank_Click(object sender, EventArgs e)
        {
            WyborBanku();
        }
    }
}
