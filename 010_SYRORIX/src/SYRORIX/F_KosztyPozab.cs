/*
 * Shows off-balance cost allocations from the database in a read-only grid, joined with their
 * accounting documents, batches, accounts and customers, and filtered by unit, fiscal year,
 * reporting period, approval flag, customer, cost symbol and posting dates. On Shown, the form
 * applies saved settings, fills the lookup combo boxes in Slowniki and calls Nalicz(true). After
 * that, filter control events call Nalicz(false), which reads the controls, compares them with the
 * cached underscore fields and calls LoadData only when something differs. LoadData builds the SQL
 * from those cached fields, fills a fresh DataTable, rebinds grid and navigator, and reselects the
 * previous row by UID. Customer entry runs through Kontr, WyszukajIDKontr and NazwaKontr, while
 * PrintIt and FilterIt pass the current filters to a report form or to the BindingSource.
 */
using System;
using System.Data;
using System.Windows.Forms;
using Microsoft.Data.SqlClient;
using System.Security.Cryptography;
using lanroVio;
using System.Drawing;

namespace SYRORIX
{
    public class F_KosztyPozab : Form
    {
        /// <summary>
        /// Replaced by a new instance on every LoadData call, so bs.Current and bs.Filter always
        /// refer to the latest load, and a filter set by FilterIt does not carry over to a reload.
        /// </summary>
        private BindingSource bs = new BindingSource();

        private DataTable dt = new DataTable();
        /// <summary>
        /// Fiscal year, reporting period and unit start from the shared CommonInfo context; the
        /// constructor may override them, and Nalicz later overwrites them with the values actually
        /// used for loading.
        /// </summary>
        private string _RokObr = CommonInfo.CurrentStringContext2;
        private string _OkrSpr = CommonInfo.CurrentStringContext;
        private short _JK = Convert.ToInt16(CommonInfo.CurrentIDContext);
        /// <summary>
        /// Cached cost symbol of the last load; an empty string means no cost clause in the query.
        /// </summary>
        private string _Koszt = "";
        /// <summary>
        /// Cached customer ID of the last load; -1 means no customer clause.
        /// </summary>
        private int _IDKontrahenta = -1;
        /// <summary>
        /// Cached posting-date bounds; DateTime.MinValue means the matching picker was empty.
        /// </summary>
        private DateTime _DataOd = DateTime.MinValue;
        private DateTime _DataDo = DateTime.MinValue;
        /// <summary>
        /// Created in the constructor after InitializeComponent, keyed by the form name, and
        /// applied in the Shown handler.
        /// </summary>
        private readonly FormSettingStore frmSettings;
        private DataTable dtRok;
        private DataTable dtOkres;
        private DataTable dtJedn;
        private DataTable dtKoszt;
        private SqlDataAdapter da;
        /// <summary>
        /// 1 when the approval check box was ticked at the last load; LoadData then keeps only
        /// batches with a non-null DataZatw.
        /// </summary>
        private byte _Zatw;
        /// <summary>
        /// Nine default values for the customer search dialog, exchanged with F_Main._ParKontr so
        /// the last search criteria are reused.
        /// </summary>
        private string[] _defValues;
        private System.ComponentModel.IContainer components;
        private BindingNavigator bindingNavi;
        private ToolStripLabel bindingNavigatorCount;
        private ToolStripButton bindingNaviMoveFirst;
        private ToolStripSeparator sep1;
        private ToolStripButton bindingNaviMovePrevious;
        private ToolStripTextBox bindingNaviPosition;
        private ToolStripSeparator sep2;
        private ToolStripButton bindingNaviMoveNext;
        private ToolStripButton bindingNavigatorMoveLastItem;
        private ToolStripSeparator sep3;
        private ToolStripButton btnExportToCSV;
        private ToolStripButton btnExit;
        private ToolStripSeparator sep6;
        private DataGridView dgMain;
        private Panel dgSuma;
        private CheckBox xZatw;
        private ErrorProvider errorProv;
        private gnCommonControls.gnComboBoxCtrlEx cbRok;
        private Label label1;
        private gnCommonControls.gnComboBoxCtrlEx cbJedn;
        private Label lblMiesiac;
        private Button btnKontr;
        private MaskedTextBox tbKontr;
        private Label lKontr;
        private Label lKonto;
        private ToolStripButton btnRefresh;
        private ToolStripSeparator toolStripSeparator4;
        private ToolStripSeparator toolStripSeparator2;
        private gnCommonControls.gnComboBoxCtrlEx cbOkres;
        private Label label3;
        private Label label2;
        private gnCommonControls.gnComboBoxCtrlEx cbKoszt;
        private ToolStripSplitButton btnPrint;
        private ToolStripMenuItem btnPrint1;
        private ToolStripMenuItem btnPrnt2;
        private gnCommonControls.gnDateTimePicker dtpDataDo;
        private Label lblDataDo1;
        private Label lblDataOd1;
        private gnCommonControls.gnDateTimePicker dtpDataOd;
        private DataGridViewTextBoxColumn dgcKoszt;
        private DataGridViewTextBoxColumn dgcNazwa;
        private DataGridViewTextBoxColumn dgcKwota;
        private DataGridViewTextBoxColumn dgcFaktura;
        private DataGridViewTextBoxColumn dgcPlatnik;
        private DataGridViewTextBoxColumn dgcAkwizytor;
        private DataGridViewTextBoxColumn dgcRegion;
        private DataGridViewTextBoxColumn dgcDystrybutor;
        private DataGridViewTextBoxColumn dgcNrZlecenia;
        private DataGridViewTextBoxColumn dgcNrDow;
        private DataGridViewTextBoxColumn dgcDataKs;
        private DataGridViewTextBoxColumn dgcKwotaDow;
        private DataGridViewTextBoxColumn dgcOkrSpr;
        private DataGridViewTextBoxColumn dgcKonto;
        private DataGridViewTextBoxColumn dgcPlatnikN;
        private DataGridViewTextBoxColumn dgcJKkosztu;
        private DataGridViewTextBoxColumn dgcJKdow;
        private ToolStripButton btnFilter;

        /// <summary>
        /// An empty RokObr or OkrSpr, or a negative JK, keeps the context default. For example, new
        /// F_KosztyPozab("", "", -1) shows the current context's year, period and unit.
        /// </summary>
        public F_KosztyPozab(string RokObr, string OkrSpr, short JK)
        {
            InitializeComponent();

            if(RokObr != string.Empty)
            {
                _RokObr = RokObr;
            }

            if (OkrSpr != string.Empty)
            {
                _OkrSpr = OkrSpr;
            }

            if (JK > -1)
            {
                _JK = JK;
            }
            
            // Columns come only from the designer, because AutoGenerateColumns is off; each column
            // binds through its DataPropertyName to a column of the query.
            dgMain.DataSource = this.bs;
            dgMain.AutoGenerateColumns = false;
            CommonInfo.DataGridDoubleBuffered(dgMain, true);



            dgcDataKs.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleCenter;
            dgcJKkosztu.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleRight;
            dgcJKdow.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleRight;
            dgcKwota.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleRight;
            dgcKwotaDow.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleRight;

            // A single Font object is created and reused by every header cell below.
            dgcKoszt.HeaderCell.Style.Font = new Font(dgMain.Font.Name,10, FontStyle.Regular);
            dgcNazwa.HeaderCell.Style.Font = dgcKoszt.HeaderCell.Style.Font;
            dgcKwota.HeaderCell.Style.Font = dgcKoszt.HeaderCell.Style.Font;
            dgcFaktura.HeaderCell.Style.Font = dgcKoszt.HeaderCell.Style.Font;
            dgcPlatnik.HeaderCell.Style.Font = dgcKoszt.HeaderCell.Style.Font;
            dgcAkwizytor.HeaderCell.Style.Font = dgcKoszt.HeaderCell.Style.Font;
            dgcRegion.HeaderCell.Style.Font = dgcKoszt.HeaderCell.Style.Font;
            dgcDystrybutor.HeaderCell.Style.Font = dgcKoszt.HeaderCell.Style.Font;
            dgcNrDow.HeaderCell.Style.Font = dgcKoszt.HeaderCell.Style.Font;
            dgcDataKs.HeaderCell.Style.Font = dgcKoszt.HeaderCell.Style.Font;
            dgcKwotaDow.HeaderCell.Style.Font = dgcKoszt.HeaderCell.Style.Font;
            dgcOkrSpr.HeaderCell.Style.Font = dgcKoszt.HeaderCell.Style.Font;
            dgcNrZlecenia.HeaderCell.Style.Font = dgcKoszt.HeaderCell.Style.Font;
            dgcPlatnikN.HeaderCell.Style.Font = dgcKoszt.HeaderCell.Style.Font;
            dgcJKkosztu.HeaderCell.Style.Font = dgcKoszt.HeaderCell.Style.Font;
            dgcJKdow.HeaderCell.Style.Font = dgcKoszt.HeaderCell.Style.Font;


            // Must run after InitializeComponent, because this.Name is only assigned there and
            // serves as the settings key.
            frmSettings = new FormSettingStore(this.Name);
        }

        /// <summary>
        /// Doubles single quotes so the value can sit inside a quoted T-SQL literal, and turns null
        /// into an empty string; for example, O'Neil becomes O''Neil.
        /// </summary>
        private static string SqlText(string value)
        {
            return value == null ? "" : value.Replace("'", "''");
        }

        /// <summary>
        /// Fills the four lookup combo boxes (fiscal years, reporting periods, units and cost
        /// symbols) and preselects the cached year, period and unit. Must run before Nalicz, which
        /// reads their selections.
        /// </summary>
        public void Slowniki()
        {
            // lata

            dtRok = new DataTable();
            // Fiscal years are listed newest first, and the symbol serves as both display text and
            // value.
            dtRok = CommonInfo.OpenSQLDataTable(@"SELECT * FROM tblOkresySpraw Order by DataDo DESC", false);
            cbRok.DisplayMember = "Symbol";
            cbRok.ValueMember = "Symbol";
            cbRok.DisplayMemberColList = new string[] { "Symbol" };
            cbRok.DataSource = dtRok;
            cbRok.SelectedValue = _RokObr;

            // okresy księgowe

            dtOkres = new DataTable();
            // dtOkres rows stay in the same order as the cbOkres items, which Nalicz relies on
            // when it indexes dtOkres by cbOkres.SelectedIndex.
            dtOkres = CommonInfo.OpenSQLDataTable(@"SELECT * FROM fksOkresySpraw Order by DataDo DESC", false);
            cbOkres.DisplayMember = "Symbol";
            cbOkres.ValueMember = "Symbol";
            cbOkres.DisplayMemberColList = new string[] { "Symbol" };
            cbOkres.DataSource = dtOkres;
            cbOkres.SelectedValue = _OkrSpr;

            // jednostki

            dtJedn = new DataTable();

            string qry = "SELECT ";
            // User logins see only units with an access row whose Dostep is 1 for this login and
            // module, because ISNULL turns a missing row into 0; other login types see every unit.
            if (CommonInfo.LoginType == TypesOfLogin.User)
            {
                qry += String.Format(@" MA.JK,MA.Nazwa FROM fksJednKalk MA
                    LEFT JOIN (select SubModID, Dostep from toolSysAppsAccess SAA
                    INNER JOIN toolsysLicencja LIC ON LIC.IDMod = SAA.IDMod
                    INNER JOIN toolSysUzytkownicy UZ ON UZ.ID = SAA.IDLog
                    WHERE UZ.Login= '{0}' AND NazwaMod = '{1}') A 
                    ON A.SubModID = MA.JK
                    WHERE ISNULL(A.Dostep, 0)=1
                    ORDER BY MA.Nazwa,Ma.JK", SqlText(CommonInfo.LoginName), SqlText(CommonInfo.ModuleName));
            }
            else
            {
                qry += " JK,Nazwa FROM fksJednKalk ORDER BY Nazwa,JK";
            }

            dtJedn = CommonInfo.OpenSQLDataTable(qry, false);
            cbJedn.DisplayMember = "Nazwa";
            cbJedn.ValueMember = "JK";
            cbJedn.DisplayMemberColList = new string[] { "Nazwa", "JK" };
            cbJedn.DataSource = dtJedn;
            // Selection matches _JK against the values of the JK column.
            cbJedn.SelectedValue = _JK;

            //koszty pozabilansowe

            dtKoszt = new DataTable();
            // Napis joins symbol and name for display, so cost A named B is shown as "A - B",
            // while the value stays the bare symbol.
            dtKoszt = CommonInfo.OpenSQLDataTable(@"select  Koszt, Napis=Koszt+' - '+Nazwa from fksRozksiegowanie order by Koszt", false);
            cbKoszt.DisplayMember = "Napis";
            cbKoszt.ValueMember = "Koszt";
            cbKoszt.DisplayMemberColList = new string[] { "Napis", "Koszt" };
            cbKoszt.DataSource = dtKoszt;

            // Starts with no cost selected, so the first load has no cost clause.
            cbKoszt.SelectedItem = null;



        }

        /// <summary>
        /// Loads rows for the cached filter fields into a new table and binding source; UIDp names
        /// the row to reselect, and Guid.Empty skips the reselection.
        /// </summary>
        private void LoadData(Guid UIDp)
        {
            bs = new BindingSource();
            // The handler is attached again because the BindingSource object is new.
            bs.CurrentChanged += bs_CurrentChanged;

            dt = new DataTable();

            try
            {   
                // Keeps rows where either the batch unit or the allocation unit equals the
                // selected unit, and the account's year matches. Placeholders {2} to {7} are
                // optional AND clauses that become empty strings when their filter is unset. Rows
                // are ordered by customer, cost and posting date.
                string query = @"SELECT r.UID, r.Koszt, rs.Nazwa, r.Kwota,  r.IDKontrahenta, ds.Faktura,
	    Platnik =  '('+CAST(r.IDKontrahenta AS NVARCHAR(10))+') '+ CASE WHEN od.Nazwa_Firmy IS NULL THEN '' ELSE od.Nazwa_Firmy END,
	    PlatnikN = CASE WHEN od.Kod_Pocztowy IS NULL THEN '' ELSE od.Kod_Pocztowy END+
		   CASE WHEN od.Miasto IS NULL THEN '' ELSE '  '+ od.Miasto END +CASE WHEN od.Ulica IS NULL THEN '' ELSE ',  '+od.Ulica END,
	    d.NrDow, d.DataKs, KwotaDow=ds.Kwota, JKdow=p.JK, JKkosztu=r.JK, p.OkrSpr, k.Konto,
	    Akwizytor='('+IsNull(r.IDAkwizytora,'')+') '+IsNull(a.Imie,'')+' '+IsNull(a.Nazwisko,''), r.Region,
	    Dystrybutor =  '('+CAST(r.IDDystrybutora AS NVARCHAR(10))+') '+ IsNull( dy.Nazwa_Firmy,''), r.NrZlecenia
        FROM   fktPaczki p
        INNER JOIN fksOkresySpraw o ON p.OkrSpr = o.Symbol
        INNER JOIN fktDowodyKs d ON p.UID = d.UID_fktPaczki
        INNER JOIN fktDowodyKsSzcz ds ON  d.UID = ds.UID_fktDowodyKs
        INNER JOIN fktPlanKont k ON ds.UID_fktPlanKont = k.UID
        INNER JOIN fktRozksiegowanie r  ON  ds.UID =  r.UID_fktDowodyKsSzcz
        INNER JOIN fksRozksiegowanie rs ON r.Koszt = rs.Koszt
        LEFT OUTER  JOIN tblKlienci od ON r.IDKontrahenta =od.IDOdbiorcy
        LEFT OUTER JOIN tslAkwizytorzy a ON r.IDAkwizytora=a.IDAkwizytora
        LEFT OUTER  JOIN tblKlienci dy ON r.IDDystrybutora =dy.IDOdbiorcy
        WHERE ((p.JK = {0}) OR (r.JK={0}))  AND (k.RokObr= '{1}') {2} {3} {4} {5} {6} {7}
        ORDER BY r.IDKontrahenta, r.Koszt, d.DataKs";

                object[] query_parameters = new object[8];
                query_parameters[0] = _JK;
                query_parameters[1] = SqlText(_RokObr);
                // The period clause is driven by the combo text rather than the cached _OkrSpr, so
                // it follows whatever the combo shows at load time.
                query_parameters[2] = cbOkres.Text.Length > 0 ? " AND (p.OkrSpr='" + SqlText((string)cbOkres.SelectedValue) + "')" : "";
                query_parameters[3] = _Zatw == 1 ? " AND (p.DataZatw Is Not Null)" : "";
                // -1 adds nothing; for example, customer 42 adds " AND (r.IDKontrahenta=42)".
                query_parameters[4] = _IDKontrahenta == -1 ? "" : " AND (r.IDKontrahenta=" + _IDKontrahenta.ToString() + ")";
                query_parameters[5] = _Koszt.Length > 0 ? " AND (r.Koszt ='" + SqlText(_Koszt) + "')" : "";
                // Dates are read from the pickers and written as yyyyMMdd, a literal form SQL
                // Server interprets the same under any language setting; an empty picker adds no
                // bound.
                query_parameters[6] = dtpDataOd.Text.Length > 0 ? " AND (d.DataKs>='" + ((DateTime)dtpDataOd.Value).ToString("yyyyMMdd") + "')" : "";
                query_parameters[7] = dtpDataDo.Text.Length > 0 ? " AND (d.DataKs<='" + ((DateTime)dtpDataDo.Value).ToString("yyyyMMdd") + "')" : "";

                // string.Format fills the placeholders by position; {0} appears twice, once for
                // the batch unit and once for the allocation unit.
                SqlCommand cmd = new SqlCommand(string.Format(query, query_parameters), CommonInfo.Conn);
                da = new SqlDataAdapter(cmd);

                // AddWithKey also copies the table's key and column constraints into dt.
                da.MissingSchemaAction = MissingSchemaAction.AddWithKey;
                da.Fill(dt);

                bs.DataSource = dt;
            }
            catch (SqlException ex)
            {
                // Only SQL errors are caught; bs then has no data source, so the grid and
                // navigator bound below show no rows.
                MessageBox.Show(ex.Message, "Błąd", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }

            dgMain.DataSource = bs;
            bindingNavi.BindingSource = bs;

            if (UIDp != Guid.Empty)
            {
                // Find returns -1 when the remembered row is not in the new result, and the
                // position then stays on the first row.
                int cp = bs.Find("UID", UIDp);
                if (cp >= 0)
                {
                    bs.Position = cp;
                }
            }
        }

        /// <summary>
        /// Reads every filter control into locals, keeps the fiscal year consistent with the chosen
        /// period, resets the date pickers when the year changes, and reloads only if Zawsze is
        /// true or any value differs from the cached fields.
        /// </summary>
        private void Nalicz(Boolean Zawsze)
        {
            byte zatw = 0;
            string rokobr = (string)cbRok.SelectedValue;
            // The cast unboxes the selected value, so a unit must be selected and the JK column
            // must arrive as a 16-bit integer.
            short jedn = (short)cbJedn.SelectedValue;
            string okrspr = "";
            string koszt = "";
            int idkontr = -1;
            DateTime dataod = DateTime.MinValue;
            DateTime datado = DateTime.MinValue;

            if (xZatw.Checked)
            {
                zatw = 1;
            }
            else
            {
                zatw = 0;
            }

            if (tbKontr.Text.Length > 0)
            {
                try
                {
                    // Text that is not an integer is cleared from the box, and idkontr stays -1,
                    // so no customer clause is added.
                    idkontr = Convert.ToInt32(tbKontr.Text);
                }
                catch
                {
                    tbKontr.Text = "";
                }
            }
            
            // The combo is a DropDownList, so its text is empty only when no cost is selected.
            if (cbKoszt.Text.Length > 0)
            {
                koszt = (string)cbKoszt.SelectedValue;
            }


            if (cbOkres.SelectedItem != null)
            {
                okrspr = (string)cbOkres.SelectedValue;
            }


            if (cbOkres.Text.Length > 0)
            {

                // When the period or year differs from the cache, the fiscal year whose
                // DataOd–DataDo range contains the period's start date is looked up, and cbRok is
                // switched to it if it differs. For example, a period starting inside year X's
                // range moves the year combo to X.
                if (_OkrSpr != okrspr || _RokObr != rokobr)
                {

                    // Uses the period row at the combo's index, relying on dtOkres and cbOkres
                    // keeping the same order.
                    DataTable dtOkr = CommonInfo.OpenSQLDataTable(string.Format(@"SELECT Symbol FROM tblOkresySpraw WHERE '{0:yyyyMMdd}' BETWEEN DataOd And DataDo", (DateTime)dtOkres.Rows[cbOkres.SelectedIndex]["DataOd"]), false);
                    if (dtOkr.Rows.Count > 0)
                    {
                        if ((String)(dtOkr.Rows[0]["Symbol"]) != rokobr)
                        {
                            rokobr = (String)(dtOkr.Rows[0]["Symbol"]);
                            cbRok.SelectedValue = rokobr;
                        }
                    }
                }
            }

            if (dtpDataOd.Text.Length > 0)
            {
                dataod = (DateTime)dtpDataOd.Value;
            }

            if (dtpDataDo.Text.Length > 0)
            {
                datado = (DateTime)dtpDataDo.Value;
            }

            // On a forced load or a year change, both pickers are limited to the year's date range
            // and then cleared.
            if (Zawsze || _RokObr != rokobr)
            {

                DataTable dtOkr = CommonInfo.OpenSQLDataTable(string.Format(@"SELECT DataOd,DataDo  FROM  tblOkresySpraw  WHERE  Symbol='{0}'", SqlText(rokobr)), false);

                if (dtOkr.Rows.Count > 0)
                {
                    // The limits are widened first, so the new year's bounds and values can be
                    // assigned whatever the previous year's range was, without a value or limit
                    // falling outside the current range.
                    dtpDataOd.MinDate = Convert.ToDateTime("1900-01-01");
                    dtpDataOd.MaxDate = Convert.ToDateTime("3900-01-01");
                    dtpDataDo.MinDate = Convert.ToDateTime("1900-01-01");
                    dtpDataDo.MaxDate = Convert.ToDateTime("3900-01-01");

                    dtpDataOd.Value = (DateTime)dtOkr.Rows[0]["DataOd"];
                    dtpDataDo.Value = (DateTime)dtOkr.Rows[0]["DataDo"];

                    dtpDataOd.MinDate = (DateTime)dtOkr.Rows[0]["DataOd"];
                    dtpDataDo.MinDate = (DateTime)dtOkr.Rows[0]["DataOd"];
                    dtpDataOd.MaxDate = (DateTime)dtOkr.Rows[0]["DataDo"];
                    dtpDataDo.MaxDate = (DateTime)dtOkr.Rows[0]["DataDo"];

                    // Clearing the pickers removes any date filter after a year change, and the
                    // locals are reset to MinValue to match.
                    dtpDataOd.Value = null;
                    dtpDataDo.Value = null;

                    dataod=DateTime.MinValue;
                    datado=DateTime.MinValue;
                }
            }


            // Any single difference from the cached state, or a forced call, triggers a reload;
            // otherwise the grid is left as it is.
            if ((Zawsze) || (_Koszt != koszt) || (_Zatw != zatw) || (_OkrSpr != okrspr) || (_IDKontrahenta != idkontr) || (_JK != jedn) || (_RokObr != rokobr) || (_DataOd != dataod) || (_DataDo != datado))
            {

                // The cache is updated before LoadData, because LoadData builds its query from
                // these fields.
                _Koszt = koszt;
                _Zatw = zatw;
                _OkrSpr = okrspr;
                _IDKontrahenta = idkontr;
                _RokObr = rokobr;
                _JK = jedn;
                _DataOd = dataod;
                _DataDo = datado;

                F_ProgressForm fpf = new F_ProgressForm();
                fpf.HideProgressBar = true;
                fpf.StepMsg = "Ładowanie danych";
                fpf.InfoMsg = "Koszty pozabilansowe";
                fpf.Show();
                // DoEvents lets the progress window paint before the query blocks the UI thread.
                Application.DoEvents();
                try
                {
                    Guid UID = Guid.Empty;
                    // The current row's UID is remembered so LoadData can return to the same row
                    // after reloading.
                    if (bs.Current != null)
                    {
                        UID = (Guid)((DataRowView)bs.Current)["UID"];
                    }

                    LoadData(UID);
                }
                finally
                {
                    // The finally block closes the progress window even when a non-SQL exception
                    // escapes LoadData.
                    fpf.Close();
                }
            }

        }
        private void bs_CurrentChanged(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Exports the grid to CSV, but only when the binding source holds at least one row.
        /// </summary>
        private void btnExportToCSV_Click(object sender, EventArgs e)
        {
            if (bs.Count > 0)
            {
                CommonInfo.ExtractDatagridToCSV(dgMain, null, false, true, false, false);
            }
        }


        private void btnExit_Click(object sender, EventArgs e)
        {
            Close();
        }

        /// <summary>
        /// Report type 1, the "Kontrahentami" menu item.
        /// </summary>
        private void btnPrint1_Click(object sender, EventArgs e)
        {
            PrintIt(1);
        }

        /// <summary>
        /// Report type 2, the "Dokumentami" menu item.
        /// </summary>
        private void btnPrnt2_Click(object sender, EventArgs e)
        {
            PrintIt(2);
        }

        /// <summary>
        /// Opens the report form only if the login has the "Z" right. Any open F_PrintFR is closed
        /// first, and the new one receives the filter values read straight from the controls, not
        /// from the cached fields.
        /// </summary>
        private void PrintIt(byte Typ)
        {

            if (CommonInfo.LoginHasAppsRights("Z", false, true))
            {
                FRPrintingForm.F_PrintFR AForm = CommonInfo.FindFormOpen<FRPrintingForm.F_PrintFR>();
                if (AForm != null)
                    AForm.Close();


                if (Typ==1)
                {
                    AForm = new FRPrintingForm.F_PrintFR(FRPrintingForm.F_PrintFR.zest.fk_KosztyPozabK);
                    AForm.Text += "    Ewidencja pozabilansowa kosztów ";
                }
                else
                {
                    AForm = new FRPrintingForm.F_PrintFR(FRPrintingForm.F_PrintFR.zest.fk_KosztyPozabD);
                    // The title of type 2 carries the cached fiscal year.
                    AForm.Text = AForm.Text + "    Ewidencja pozabilansowa kosztów (rok obrotowy: " + _RokObr + ")";
                }
                
                AForm.CurrRokObr = (string)cbRok.SelectedValue;
                AForm.CurrBoolValue = xZatw.Checked;

                // A customer text that is not an integer leaves CurrID unset.
                if (tbKontr.Text.Length > 0)
                {
                    try
                    {
                        AForm.CurrID = Convert.ToInt32(tbKontr.Text);
                    }
                    catch
                    {
                    }
                }

                // An unselected period is passed as an empty string.
                if (cbOkres.Text.Length > 0)
                {
                    AForm.CurrOkrSpr = (string)cbOkres.SelectedValue;
                }
                else
                {
                    AForm.CurrOkrSpr = "";
                }

                if (dtpDataOd.Text.Length > 0)
                {
                    AForm.CurrData1 =(DateTime)dtpDataOd.Value;
                }

                if (dtpDataDo.Text.Length > 0)
                {
                    AForm.CurrData2 = (DateTime)dtpDataDo.Value;
                }
                AForm.ReportFriendlyName = "KosztyPozab";
                // The report opens inside the same MDI parent as this form.
                AForm.MdiParent = MdiParent;
                AForm.Show();
            }

        }

        private void F_StanyKont_FormClosed(object sender, FormClosedEventArgs e)
        {
            
        }

        /// <summary>
        /// Date pickers are cleared before Slowniki and Nalicz(true), so the first load has no date
        /// filter; Nalicz(true) then limits the pickers to the selected fiscal year.
        /// </summary>
        private void F_StanyKont_Shown(object sender, EventArgs e)
        {
            frmSettings.ApplySettings(this);
            F_ProgressForm fpf = new F_ProgressForm();
            fpf.HideProgressBar = true;
            fpf.StepMsg = "Ładowanie danych";
            fpf.InfoMsg = "Koszty pozabilansowe";
            fpf.Show();
            Application.DoEvents();
            
            try
            {
                dtpDataOd.Value = null;
                dtpDataDo.Value = null;

                Slowniki();
                Nalicz(true);
            }
            finally
            {
                fpf.Close();
            }
        }

        /// <summary>
        /// KeyPreview is on, so the form sees keys before its controls. Only keys found in the
        /// accelerator table are handled, and Search opens the customer search and then reloads.
        /// </summary>
        private void F_StanyKont_KeyDown(object sender, KeyEventArgs e)
        {
            e.Handled = false;
            AcceleratorKey key = new AcceleratorKey(e.KeyData);
            if (Parametry.accelHash.ContainsKey(key))
            {
                switch ((Accelerators)Parametry.accelHash[e.KeyData])
                {
                    case Accelerators.Exit:
                        this.Close();
                        break;
                    case Accelerators.Print:
                        PrintIt(1);
                        break;
                    case Accelerators.Search:
                        WyszukajIDKontr("");
                        Nalicz(false);
                        break;
                    default:
                        break;
                }
                // Marking the key handled stops mapped accelerators from reaching the focused
                // control.
                e.Handled = true;
            }
        }

        /// <summary>
        /// Selects the row under the pointer on any mouse button; hits on headers or empty space
        /// give RowIndex -1 and are ignored.
        /// </summary>
        private void dgMain_MouseDown(object sender, MouseEventArgs e)
        {
            DataGridView.HitTestInfo hit = dgMain.HitTest(e.X, e.Y);

            if (hit.RowIndex >= 0)
            {
                dgMain.ClearSelection();
                dgMain.Rows[hit.RowIndex].Selected = true;
            }
        }

        /// <summary>
        /// Opens a search dialog over tblKlienci rows with Rodzaj='F'. A non-empty PoczKontr is put
        /// in the company-name slot and searched automatically; otherwise the last saved criteria
        /// are used. On OK, the chosen customer fills tbKontr and lKontr, and the criteria are
        /// stored back.
        /// </summary>
        private void WyszukajIDKontr(string PoczKontr)
        {
            F_SearchForm fSearch = new F_SearchForm();
            
            F_Main fMain = (F_Main)CommonInfo.FindFormOpen<F_Main>();
            
            try
            {
                // If reading F_Main's saved criteria throws, the exception is swallowed and
                // _defValues keeps its previous value.
                _defValues = fMain._ParKontr;
            }
            catch
            {
            }

            fSearch.SearchQuery = "SELECT <DisplayFields> FROM tblKlienci WHERE  (Rodzaj='F') AND <SearchFields>";
            fSearch.KeyField = "IDOdbiorcy";
            fSearch.KeyFieldVisble = true;
            // These four arrays are parallel by position and hold nine entries each; DefaultValues
            // must keep the same length.
            fSearch.Fields4Filter = new string[] { "Aktualny", "ID Odbiorcy", "ID Płatnika", "NIP", "Akronim", "Nazwa firmy", "Ulica", "Miasto", "Typ klienta" };
            fSearch.Fields4FilterType = new string[] { "B", "N", "N", "S", "S", "S", "S", "S", "S" };
            fSearch.FieldsNames = new string[] { "Aktualny", "IDOdbiorcy", "IDPLatnika", "NIP_BEZ", "Akronim", "Nazwa_firmy", "Ulica", "Miasto", "Typ_KLienta" };
            fSearch.DefaultValues = new string[] { "Tak", string.Empty, string.Empty, string.Empty, string.Empty, string.Empty, string.Empty, string.Empty, string.Empty };
            fSearch.DefaultField = "Nazwa firmy";

            if (PoczKontr.Length > 0)
            {
                fSearch.DefaultValues = new string[] { "Tak", string.Empty, string.Empty, string.Empty, string.Empty, PoczKontr, string.Empty, string.Empty, string.Empty };
                fSearch.AutoSearch = true;
            }
            else
            {
                // Saved criteria are used only when they have exactly nine entries, matching the
                // arrays above.
                if (_defValues != null)
                    if (_defValues.Length == 9)
                        fSearch.DefaultValues = _defValues;
            }
            fSearch.ConnectionString = CommonInfo.ConnectionString;
            if (fSearch.ShowDialog() == DialogResult.OK)
            {
                if (fSearch.KeyValue != null)
                {
                    // NazwaKontr fills the customer box and label; no reload happens here, because
                    // callers run Nalicz afterwards.
                    NazwaKontr((int)fSearch.KeyValue, string.Empty);
                }

                tbKontr.Focus();
                // The dialog's final criteria are kept here and in F_Main, so the next search
                // opens with them.
                _defValues = fSearch.DefaultValues;
                fMain._ParKontr = _defValues;
            }

        }

        /// <summary>
        /// A positive E1 looks up the customer by ID; otherwise the first customer whose company
        /// name starts with S1 is used. For example, S1 "Abc" compares Substring(name,1,3) with
        /// 'Abc'. With no match, the box and label are cleared.
        /// </summary>
        private void NazwaKontr(int E1, string S1)
        {
            DataTable dt = new DataTable();
            if (E1 > 0)
            {
                dt = CommonInfo.OpenSQLDataTable(String.Format(@"SELECT UID,IDOdbiorcy,Nazwa=Nazwa_Firmy, KodP=IsNull(Kod_Pocztowy,''),Miasto=IsNull(Miasto,''),Ulica=IsNull(Ulica,''),
                    Nip=IsNull(NIP_BEZ,''),Kraj=IsNull(IDKraju,'') FROM tblKlienci WHERE (IDOdbiorcy={0})", E1), false);
            }
            else
            {
                dt = CommonInfo.OpenSQLDataTable(String.Format(@"SELECT UID,IDOdbiorcy,Nazwa=Nazwa_Firmy, KodP=IsNull(Kod_Pocztowy,''),Miasto=IsNull(Miasto,''),Ulica=IsNull(Ulica,''),
                            Nip=IsNull(NIP_BEZ,''),Kraj=IsNull(IDKraju,'') FROM tblKlienci WHERE
                            (Substring(IsNull(Nazwa_Firmy,''),1,{0})='{1}')", S1.Length, SqlText(S1)), false);
            }
            if (dt.Rows.Count > 0)
            {
                tbKontr.Text = Convert.ToString(dt.Rows[0]["IDOdbiorcy"]);
                // The label reads "name, postcode city, street, NIP:number", with each part
                // trimmed.
                lKontr.Text = ((string)dt.Rows[0]["Nazwa"]).Trim() + ", " +
                ((string)dt.Rows[0]["KodP"]).Trim() + " " +
                ((string)dt.Rows[0]["Miasto"]).Trim() + ", " +
                ((string)dt.Rows[0]["Ulica"]).Trim() + ", NIP:" +
                ((string)dt.Rows[0]["Nip"]).Trim();
            }
            else
            {
                tbKontr.Text = "";
                lKontr.Text = "";

            }
        }

        private void cbJedn_SelectedIndexChanged(object sender, EventArgs e)
        {
            // The Focused check skips selection changes made in code, such as data binding in
            // Slowniki or Nalicz switching cbRok, so only user choices trigger a reload.
            if (cbJedn.Focused)
            {
                Nalicz(false);
            }
        }

        private void cbRok_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (cbRok.Focused)
            {
                Nalicz(false);
            }
        }

        private void cbOkres_SelectedIndexChanged(object sender, EventArgs e)
        {
        }

        private void cbKoszt_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (cbKoszt.Focused)
            {
                Nalicz(false);
            }
        }

        private void btnKontr_Click(object sender, EventArgs e)
        {
            WyszukajIDKontr("");
        }

        private void tbKontr_Leave(object sender, EventArgs e)
        {
            Kontr();
        }

        private void tbKontr_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                Kontr();
            }
        }

        /// <summary>
        /// Empty text clears the customer. Integer text is resolved by ID through NazwaKontr, so 0
        /// or a negative value goes to the name branch with an empty prefix. Any other text opens
        /// the search dialog with that text as a name prefix. Nalicz runs in every case.
        /// </summary>
        private void Kontr()
        {
            if (tbKontr.TextLength == 0)
            {
                tbKontr.Text = "";
                lKontr.Text = "";
            }
            else
            {
                int idkontr = -1;
                string nazwa = "";

                try
                {
                    idkontr = Convert.ToInt32(tbKontr.Text);
                }
                catch
                {
                    nazwa = tbKontr.Text;
                }

                if (nazwa.Length == 0)
                {
                    NazwaKontr(idkontr, nazwa);
                }
                else
                {
                    WyszukajIDKontr(nazwa);
                }
            }
            Nalicz(false);
        }

        private void xZatw_Click(object sender, EventArgs e)
        {
            Nalicz(false);
        }

        /// <summary>
        /// Reloads with the cached filters without reading the controls again, keeping the current
        /// row selected.
        /// </summary>
        private void btnRefresh_Click(object sender, EventArgs e)
        {
            Guid UID = Guid.Empty;


            if (bs.Current != null)
            {
                UID = (Guid)((DataRowView)bs.Current)["UID"];
            }

           LoadData(UID);
        }

        private void dgMain_DoubleClick(object sender, EventArgs e)
        {
            
            
        }

        private void dgMain_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Escape)
            {
                this.Close();
            }
        }

        private void dgMain_CellPainting(object sender, DataGridViewCellPaintingEventArgs e)
        {

        }

        /// <summary>
        /// Enter reloads with the current choice, and Delete clears the cost selection and then
        /// reloads.
        /// </summary>
        private void cbKoszt_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                Nalicz(false);
            }
            else
            {
                if (e.KeyCode == Keys.Delete)
                {
                    cbKoszt.SelectedItem = null;
                    Nalicz(false);
                }
            }
        }

        /// <summary>
        /// Enter reloads with the current choice, and Delete clears the period and then reloads.
        /// </summary>
        private void cbOkres_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                Nalicz(false);
            }
            else
            {
                if (e.KeyCode == Keys.Delete)
                {
                    cbOkres.SelectedItem = null;
                    Nalicz(false);
                }
            }   
        }

        /// <summary>
        /// Choosing a period clears both date pickers; dtpDataOd_Leave does the reverse, so period
        /// and posting-date filters are not combined by these handlers.
        /// </summary>
        private void cbOkres_Leave(object sender, EventArgs e)
        {
            if (cbOkres.Text.Length > 0)
            {
                dtpDataOd.Value = null;
                dtpDataDo.Value = null;
            }

            Nalicz(false);
        }

        private void cbKoszt_Leave(object sender, EventArgs e)
        {
            Nalicz(false);
        }

        /// <summary>
        /// Shared by both date pickers: if either holds a date, the period selection is cleared
        /// before reloading.
        /// </summary>
        private void dtpDataOd_Leave(object sender, EventArgs e)
        {
            if ((dtpDataOd.Text.Length > 0) || (dtpDataDo.Text.Length > 0))
            {
                cbOkres.SelectedItem = null;
            }
            Nalicz(false);
        }

        private void btnFilter_Click(object sender, EventArgs e)
        {
            FilterIt();
        }

        /// <summary>
        /// Opens the filter builder on columns of the loaded table and applies its result to the
        /// binding source on the client side, without querying again; the filter button shows as
        /// checked while a filter is active.
        /// </summary>
        private void FilterIt()
        {
            F_FilterBuilderForm builder = new F_FilterBuilderForm(FilterDefinition.Builder()
                .AddString("Koszt", "Symbol kosztu")
                .AddString("Nazwa", "Nazwa kosztu")
                .AddNumber("Kwota", "Kwota")
                .AddString("Faktura", "Faktura")
                .AddString("Platnik", "Kontrahent")
                .AddString("Akwizytor", "Przedstawiciel handlowy")
                .AddString("Region", "Rejon")
                .AddString("Dystrybutor", "Dystrybutor")
                .AddString("NrZlecenia", "Zlecenie")
                .AddString("NrDow", "Dowód. księgowy")
                .AddDate("DataKs", "Data księgowania")
                .AddNumber("KwotaDow", "Kwota dekretu")
                .AddString("OkrSpr", "Okres sprawozdawczy")
                .AddString("Konto", "Konto"));
            builder.DefaultField = "Nazwa";
            builder.Location = new Point(Location.X + 20, Location.Y + 20);
            builder.ShowDialog();
            bs.Filter = builder.GetFiter();
            btnFilter.Checked = !string.IsNullOrEmpty(bs.Filter);
        }

        /// <summary>
        /// Disposes the designer component container together with the form.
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
        /// Designer layout and event wiring. The approval check box calls xZatw_Click on both Click
        /// and Leave, both date pickers share dtpDataOd_Leave, and only cbRok and cbJedn are wired
        /// to SelectedIndexChanged.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(F_KosztyPozab));
            DataGridViewCellStyle dataGridViewCellStyle = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle2 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle3 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle4 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle5 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle6 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle7 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle8 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle9 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle10 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle11 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle12 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle13 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle14 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle15 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle16 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle17 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle18 = new DataGridViewCellStyle();
            this.bindingNavi = new System.Windows.Forms.BindingNavigator(this.components);
            this.bindingNavigatorCount = new System.Windows.Forms.ToolStripLabel();
            this.bindingNaviMoveFirst = new System.Windows.Forms.ToolStripButton();
            this.sep1 = new System.Windows.Forms.ToolStripSeparator();
            this.bindingNaviMovePrevious = new System.Windows.Forms.ToolStripButton();
            this.bindingNaviPosition = new System.Windows.Forms.ToolStripTextBox();
            this.sep2 = new System.Windows.Forms.ToolStripSeparator();
            this.bindingNaviMoveNext = new System.Windows.Forms.ToolStripButton();
            this.bindingNavigatorMoveLastItem = new System.Windows.Forms.ToolStripButton();
            this.sep3 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripSeparator4 = new System.Windows.Forms.ToolStripSeparator();
            this.btnExportToCSV = new System.Windows.Forms.ToolStripButton();
            this.btnPrint = new System.Windows.Forms.ToolStripSplitButton();
            this.btnPrint1 = new System.Windows.Forms.ToolStripMenuItem();
            this.btnPrnt2 = new System.Windows.Forms.ToolStripMenuItem();
            this.btnExit = new System.Windows.Forms.ToolStripButton();
            this.sep6 = new System.Windows.Forms.ToolStripSeparator();
            this.btnRefresh = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.dgMain = new System.Windows.Forms.DataGridView();
            this.dgcKoszt = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgcNazwa = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgcKwota = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgcFaktura = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgcPlatnik = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgcAkwizytor = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgcRegion = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgcDystrybutor = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgcNrZlecenia = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgcNrDow = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgcDataKs = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgcKwotaDow = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgcOkrSpr = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgcKonto = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgcPlatnikN = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgcJKkosztu = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgcJKdow = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgSuma = new System.Windows.Forms.Panel();
            this.lblDataDo1 = new System.Windows.Forms.Label();
            this.lblDataOd1 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.lKontr = new System.Windows.Forms.Label();
            this.lKonto = new System.Windows.Forms.Label();
            this.btnKontr = new System.Windows.Forms.Button();
            this.tbKontr = new System.Windows.Forms.MaskedTextBox();
            this.label1 = new System.Windows.Forms.Label();
            this.lblMiesiac = new System.Windows.Forms.Label();
            this.xZatw = new System.Windows.Forms.CheckBox();
            this.errorProv = new System.Windows.Forms.ErrorProvider(this.components);
            this.dtpDataDo = new gnCommonControls.gnDateTimePicker();
            this.dtpDataOd = new gnCommonControls.gnDateTimePicker();
            this.cbKoszt = new gnCommonControls.gnComboBoxCtrlEx();
            this.cbOkres = new gnCommonControls.gnComboBoxCtrlEx();
            this.cbRok = new gnCommonControls.gnComboBoxCtrlEx();
            this.cbJedn = new gnCommonControls.gnComboBoxCtrlEx();
            this.btnFilter = new System.Windows.Forms.ToolStripButton();
            ((System.ComponentModel.ISupportInitialize)(this.bindingNavi)).BeginInit();
            this.bindingNavi.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgMain)).BeginInit();
            this.dgSuma.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.errorProv)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtpDataDo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtpDataOd)).BeginInit();
            this.SuspendLayout();
            // 
            // bindingNavi
            // 
            this.bindingNavi.AddNewItem = null;
            this.bindingNavi.CountItem = this.bindingNavigatorCount;
            this.bindingNavi.DeleteItem = null;
            this.bindingNavi.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.bindingNaviMoveFirst,
            this.sep1,
            this.bindingNaviMovePrevious,
            this.bindingNaviPosition,
            this.bindingNavigatorCount,
            this.sep2,
            this.bindingNaviMoveNext,
            this.bindingNavigatorMoveLastItem,
            this.sep3,
            this.toolStripSeparator4,
            this.btnFilter,
            this.btnExportToCSV,
            this.btnPrint,
            this.btnExit,
            this.sep6,
            this.btnRefresh,
            this.toolStripSeparator2});
            this.bindingNavi.Location = new System.Drawing.Point(0, 156);
            this.bindingNavi.MoveFirstItem = this.bindingNaviMoveFirst;
            this.bindingNavi.MoveLastItem = this.bindingNavigatorMoveLastItem;
            this.bindingNavi.MoveNextItem = this.bindingNaviMoveNext;
            this.bindingNavi.MovePreviousItem = this.bindingNaviMovePrevious;
            this.bindingNavi.Name = "bindingNavi";
            this.bindingNavi.PositionItem = this.bindingNaviPosition;
            this.bindingNavi.Size = new System.Drawing.Size(997, 25);
            this.bindingNavi.TabIndex = 1;
            this.bindingNavi.Text = "Nawigacja";
            // 
            // bindingNavigatorCount
            // 
            this.bindingNavigatorCount.Name = "bindingNavigatorCount";
            this.bindingNavigatorCount.Size = new System.Drawing.Size(29, 22);
            this.bindingNavigatorCount.Text = "z {0}";
            this.bindingNavigatorCount.ToolTipText = "Całkowita liczba rekordów";
            // 
            // bindingNaviMoveFirst
            // 
            this.bindingNaviMoveFirst.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.bindingNaviMoveFirst.Image = ((System.Drawing.Image)(resources.GetObject("bindingNaviMoveFirst.Image")));
            this.bindingNaviMoveFirst.Name = "bindingNaviMoveFirst";
            this.bindingNaviMoveFirst.RightToLeftAutoMirrorImage = true;
            this.bindingNaviMoveFirst.Size = new System.Drawing.Size(23, 22);
            this.bindingNaviMoveFirst.Text = "Pierwszy rekord";
            // 
            // sep1
            // 
            this.sep1.Name = "sep1";
            this.sep1.Size = new System.Drawing.Size(6, 25);
            // 
            // bindingNaviMovePrevious
            // 
            this.bindingNaviMovePrevious.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.bindingNaviMovePrevious.Image = ((System.Drawing.Image)(resources.GetObject("bindingNaviMovePrevious.Image")));
            this.bindingNaviMovePrevious.Name = "bindingNaviMovePrevious";
            this.bindingNaviMovePrevious.RightToLeftAutoMirrorImage = true;
            this.bindingNaviMovePrevious.Size = new System.Drawing.Size(23, 22);
            this.bindingNaviMovePrevious.Text = "Poprzedni rekord";
            // 
            // bindingNaviPosition
            // 
            this.bindingNaviPosition.AccessibleName = "Position";
            this.bindingNaviPosition.AutoSize = false;
            this.bindingNaviPosition.Name = "bindingNaviPosition";
            this.bindingNaviPosition.Size = new System.Drawing.Size(85, 23);
            this.bindingNaviPosition.Text = "0";
            this.bindingNaviPosition.ToolTipText = "Bieżąca pozycja";
            // 
            // sep2
            // 
            this.sep2.Name = "sep2";
            this.sep2.Size = new System.Drawing.Size(6, 25);
            // 
            // bindingNaviMoveNext
            // 
            this.bindingNaviMoveNext.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.bindingNaviMoveNext.Image = ((System.Drawing.Image)(resources.GetObject("bindingNaviMoveNext.Image")));
            this.bindingNaviMoveNext.Name = "bindingNaviMoveNext";
            this.bindingNaviMoveNext.RightToLeftAutoMirrorImage = true;
            this.bindingNaviMoveNext.Size = new System.Drawing.Size(23, 22);
            this.bindingNaviMoveNext.Text = "Następny rekord";
            this.bindingNaviMoveNext.ToolTipText = "Następny rekord";
            // 
            // bindingNavigatorMoveLastItem
            // 
            this.bindingNavigatorMoveLastItem.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.bindingNavigatorMoveLastItem.Image = ((System.Drawing.Image)(resources.GetObject("bindingNavigatorMoveLastItem.Image")));
            this.bindingNavigatorMoveLastItem.Name = "bindingNavigatorMoveLastItem";
            this.bindingNavigatorMoveLastItem.RightToLeftAutoMirrorImage = true;
            this.bindingNavigatorMoveLastItem.Size = new System.Drawing.Size(23, 22);
            this.bindingNavigatorMoveLastItem.Text = "Ostatni rekord";
            // 
            // sep3
            // 
            this.sep3.Name = "sep3";
            this.sep3.Size = new System.Drawing.Size(6, 25);
            // 
            // toolStripSeparator4
            // 
            this.toolStripSeparator4.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
            this.toolStripSeparator4.Name = "toolStripSeparator4";
            this.toolStripSeparator4.Size = new System.Drawing.Size(6, 25);
            // 
            // btnExportToCSV
            // 
            this.btnExportToCSV.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.btnExportToCSV.Image = ((System.Drawing.Image)(resources.GetObject("btnExportToCSV.Image")));
            this.btnExportToCSV.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnExportToCSV.Name = "btnExportToCSV";
            this.btnExportToCSV.Size = new System.Drawing.Size(23, 22);
            this.btnExportToCSV.Text = "Eksportuj dane do CSV";
            this.btnExportToCSV.Click += new System.EventHandler(this.btnExportToCSV_Click);
            // 
            // btnPrint
            // 
            this.btnPrint.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.btnPrint.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.btnPrint1,
            this.btnPrnt2});
            this.btnPrint.Image = global::SYRORIX.Properties.Resources.Print;
            this.btnPrint.Name = "btnPrint";
            this.btnPrint.RightToLeftAutoMirrorImage = true;
            this.btnPrint.Size = new System.Drawing.Size(32, 22);
            this.btnPrint.Text = "Zestawienia";
            this.btnPrint.ToolTipText = "Zestawienia";
            // 
            // btnPrint1
            // 
            this.btnPrint1.Name = "btnPrint1";
            this.btnPrint1.Size = new System.Drawing.Size(153, 22);
            this.btnPrint1.Text = "Kontrahentami";
            this.btnPrint1.Click += new System.EventHandler(this.btnPrint1_Click);
            // 
            // btnPrnt2
            // 
            this.btnPrnt2.Name = "btnPrnt2";
            this.btnPrnt2.Size = new System.Drawing.Size(153, 22);
            this.btnPrnt2.Text = "Dokumentami";
            this.btnPrnt2.Click += new System.EventHandler(this.btnPrnt2_Click);
            // 
            // btnExit
            // 
            this.btnExit.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.btnExit.Image = ((System.Drawing.Image)(resources.GetObject("btnExit.Image")));
            this.btnExit.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnExit.Name = "btnExit";
            this.btnExit.Size = new System.Drawing.Size(23, 22);
            this.btnExit.Text = "Zamknij okno";
            this.btnExit.Click += new System.EventHandler(this.btnExit_Click);
            // 
            // sep6
            // 
            this.sep6.Name = "sep6";
            this.sep6.Size = new System.Drawing.Size(6, 25);
            // 
            // btnRefresh
            // 
            this.btnRefresh.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
            this.btnRefresh.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.btnRefresh.Image = ((System.Drawing.Image)(resources.GetObject("btnRefresh.Image")));
            this.btnRefresh.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnRefresh.Name = "btnRefresh";
            this.btnRefresh.Size = new System.Drawing.Size(23, 22);
            this.btnRefresh.Text = "Odśwież";
            this.btnRefresh.ToolTipText = "F6 - Odśwież";
            this.btnRefresh.Click += new System.EventHandler(this.btnRefresh_Click);
            // 
            // toolStripSeparator2
            // 
            this.toolStripSeparator2.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            this.toolStripSeparator2.Size = new System.Drawing.Size(6, 25);
            // 
            // dgMain
            // 
            this.dgMain.AllowUserToAddRows = false;
            this.dgMain.AllowUserToDeleteRows = false;
            dataGridViewCellStyle.BackColor = System.Drawing.Color.WhiteSmoke;
            this.dgMain.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle;
            this.dgMain.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgMain.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.dgcKoszt,
            this.dgcNazwa,
            this.dgcKwota,
            this.dgcFaktura,
            this.dgcPlatnik,
            this.dgcAkwizytor,
            this.dgcRegion,
            this.dgcDystrybutor,
            this.dgcNrZlecenia,
            this.dgcNrDow,
            this.dgcDataKs,
            this.dgcKwotaDow,
            this.dgcOkrSpr,
            this.dgcKonto,
            this.dgcPlatnikN,
            this.dgcJKkosztu,
            this.dgcJKdow});
            this.dgMain.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgMain.Location = new System.Drawing.Point(0, 181);
            this.dgMain.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.dgMain.Name = "dgMain";
            this.dgMain.ReadOnly = true;
            this.dgMain.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgMain.Size = new System.Drawing.Size(997, 400);
            this.dgMain.TabIndex = 0;
            this.dgMain.CellPainting += new System.Windows.Forms.DataGridViewCellPaintingEventHandler(this.dgMain_CellPainting);
            this.dgMain.DoubleClick += new System.EventHandler(this.dgMain_DoubleClick);
            this.dgMain.KeyDown += new System.Windows.Forms.KeyEventHandler(this.dgMain_KeyDown);
            this.dgMain.MouseDown += new System.Windows.Forms.MouseEventHandler(this.dgMain_MouseDown);
            // 
            // dgcKoszt
            // 
            this.dgcKoszt.DataPropertyName = "Koszt";
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.dgcKoszt.DefaultCellStyle = dataGridViewCellStyle2;
            this.dgcKoszt.HeaderText = "Symbol kosztu";
            this.dgcKoszt.Name = "dgcKoszt";
            this.dgcKoszt.ReadOnly = true;
            this.dgcKoszt.Width = 60;
            // 
            // dgcNazwa
            // 
            this.dgcNazwa.DataPropertyName = "Nazwa";
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            this.dgcNazwa.DefaultCellStyle = dataGridViewCellStyle3;
            this.dgcNazwa.FillWeight = 150F;
            this.dgcNazwa.HeaderText = "Nazwa kosztu";
            this.dgcNazwa.Name = "dgcNazwa";
            this.dgcNazwa.ReadOnly = true;
            this.dgcNazwa.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.dgcNazwa.Width = 200;
            // 
            // dgcKwota
            // 
            this.dgcKwota.DataPropertyName = "Kwota";
            dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle4.Format = "N2";
            dataGridViewCellStyle4.NullValue = null;
            this.dgcKwota.DefaultCellStyle = dataGridViewCellStyle4;
            this.dgcKwota.HeaderText = "Kwota";
            this.dgcKwota.Name = "dgcKwota";
            this.dgcKwota.ReadOnly = true;
            // 
            // dgcFaktura
            // 
            this.dgcFaktura.DataPropertyName = "Faktura";
            dataGridViewCellStyle5.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            this.dgcFaktura.DefaultCellStyle = dataGridViewCellStyle5;
            this.dgcFaktura.HeaderText = "Faktura";
            this.dgcFaktura.Name = "dgcFaktura";
            this.dgcFaktura.ReadOnly = true;
            // 
            // dgcPlatnik
            // 
            this.dgcPlatnik.DataPropertyName = "Platnik";
            dataGridViewCellStyle6.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            this.dgcPlatnik.DefaultCellStyle = dataGridViewCellStyle6;
            this.dgcPlatnik.HeaderText = "Kontrahent";
            this.dgcPlatnik.Name = "dgcPlatnik";
            this.dgcPlatnik.ReadOnly = true;
            this.dgcPlatnik.Width = 200;
            // 
            // dgcAkwizytor
            // 
            this.dgcAkwizytor.DataPropertyName = "Akwizytor";
            dataGridViewCellStyle7.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            this.dgcAkwizytor.DefaultCellStyle = dataGridViewCellStyle7;
            this.dgcAkwizytor.HeaderText = "Przedstawiciel handlowy";
            this.dgcAkwizytor.Name = "dgcAkwizytor";
            this.dgcAkwizytor.ReadOnly = true;
            this.dgcAkwizytor.Width = 200;
            // 
            // dgcRegion
            // 
            this.dgcRegion.DataPropertyName = "Region";
            dataGridViewCellStyle8.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            this.dgcRegion.DefaultCellStyle = dataGridViewCellStyle8;
            this.dgcRegion.HeaderText = "Region";
            this.dgcRegion.Name = "dgcRegion";
            this.dgcRegion.ReadOnly = true;
            this.dgcRegion.Width = 150;
            // 
            // dgcDystrybutor
            // 
            this.dgcDystrybutor.DataPropertyName = "Dystrybutor";
            dataGridViewCellStyle9.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            this.dgcDystrybutor.DefaultCellStyle = dataGridViewCellStyle9;
            this.dgcDystrybutor.HeaderText = "Dystrybutor";
            this.dgcDystrybutor.Name = "dgcDystrybutor";
            this.dgcDystrybutor.ReadOnly = true;
            this.dgcDystrybutor.Width = 150;
            // 
            // dgcNrZlecenia
            // 
            this.dgcNrZlecenia.DataPropertyName = "NrZlecenia";
            dataGridViewCellStyle10.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            this.dgcNrZlecenia.DefaultCellStyle = dataGridViewCellStyle10;
            this.dgcNrZlecenia.HeaderText = "Zlecenie";
            this.dgcNrZlecenia.Name = "dgcNrZlecenia";
            this.dgcNrZlecenia.ReadOnly = true;
            // 
            // dgcNrDow
            // 
            this.dgcNrDow.DataPropertyName = "NrDow";
            dataGridViewCellStyle11.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            this.dgcNrDow.DefaultCellStyle = dataGridViewCellStyle11;
            this.dgcNrDow.HeaderText = "Dowód księg.";
            this.dgcNrDow.Name = "dgcNrDow";
            this.dgcNrDow.ReadOnly = true;
            // 
            // dgcDataKs
            // 
            this.dgcDataKs.DataPropertyName = "DataKs";
            dataGridViewCellStyle12.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle12.Format = "d";
            dataGridViewCellStyle12.NullValue = null;
            this.dgcDataKs.DefaultCellStyle = dataGridViewCellStyle12;
            this.dgcDataKs.HeaderText = "Data księg.";
            this.dgcDataKs.Name = "dgcDataKs";
            this.dgcDataKs.ReadOnly = true;
            // 
            // dgcKwotaDow
            // 
            this.dgcKwotaDow.DataPropertyName = "KwotaDow";
            dataGridViewCellStyle13.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle13.Format = "N2";
            dataGridViewCellStyle13.NullValue = null;
            this.dgcKwotaDow.DefaultCellStyle = dataGridViewCellStyle13;
            this.dgcKwotaDow.HeaderText = "Kwota dekretu";
            this.dgcKwotaDow.Name = "dgcKwotaDow";
            this.dgcKwotaDow.ReadOnly = true;
            // 
            // dgcOkrSpr
            // 
            this.dgcOkrSpr.DataPropertyName = "OkrSpr";
            dataGridViewCellStyle14.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            this.dgcOkrSpr.DefaultCellStyle = dataGridViewCellStyle14;
            this.dgcOkrSpr.HeaderText = "Okres sprawozdawczy";
            this.dgcOkrSpr.Name = "dgcOkrSpr";
            this.dgcOkrSpr.ReadOnly = true;
            this.dgcOkrSpr.Width = 140;
            // 
            // dgcKonto
            // 
            this.dgcKonto.DataPropertyName = "Konto";
            dataGridViewCellStyle15.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            this.dgcKonto.DefaultCellStyle = dataGridViewCellStyle15;
            this.dgcKonto.HeaderText = "Konto";
            this.dgcKonto.Name = "dgcKonto";
            this.dgcKonto.ReadOnly = true;
            // 
            // dgcPlatnikN
            // 
            this.dgcPlatnikN.DataPropertyName = "PlatnikN";
            dataGridViewCellStyle16.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            this.dgcPlatnikN.DefaultCellStyle = dataGridViewCellStyle16;
            this.dgcPlatnikN.HeaderText = "Adres Kontrahenta";
            this.dgcPlatnikN.Name = "dgcPlatnikN";
            this.dgcPlatnikN.ReadOnly = true;
            this.dgcPlatnikN.Width = 200;
            // 
            // dgcJKkosztu
            // 
            this.dgcJKkosztu.DataPropertyName = "JKkosztu";
            dataGridViewCellStyle17.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.dgcJKkosztu.DefaultCellStyle = dataGridViewCellStyle17;
            this.dgcJKkosztu.HeaderText = "JK (koszt)";
            this.dgcJKkosztu.Name = "dgcJKkosztu";
            this.dgcJKkosztu.ReadOnly = true;
            this.dgcJKkosztu.Width = 50;
            // 
            // dgcJKdow
            // 
            this.dgcJKdow.DataPropertyName = "JKdow";
            dataGridViewCellStyle18.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.dgcJKdow.DefaultCellStyle = dataGridViewCellStyle18;
            this.dgcJKdow.HeaderText = "JK (dow)";
            this.dgcJKdow.Name = "dgcJKdow";
            this.dgcJKdow.ReadOnly = true;
            this.dgcJKdow.Width = 50;
            // 
            // dgSuma
            // 
            this.dgSuma.BackColor = System.Drawing.Color.LemonChiffon;
            this.dgSuma.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.dgSuma.Controls.Add(this.dtpDataDo);
            this.dgSuma.Controls.Add(this.lblDataDo1);
            this.dgSuma.Controls.Add(this.lblDataOd1);
            this.dgSuma.Controls.Add(this.dtpDataOd);
            this.dgSuma.Controls.Add(this.cbKoszt);
            this.dgSuma.Controls.Add(this.cbOkres);
            this.dgSuma.Controls.Add(this.label3);
            this.dgSuma.Controls.Add(this.label2);
            this.dgSuma.Controls.Add(this.lKontr);
            this.dgSuma.Controls.Add(this.lKonto);
            this.dgSuma.Controls.Add(this.btnKontr);
            this.dgSuma.Controls.Add(this.tbKontr);
            this.dgSuma.Controls.Add(this.cbRok);
            this.dgSuma.Controls.Add(this.label1);
            this.dgSuma.Controls.Add(this.cbJedn);
            this.dgSuma.Controls.Add(this.lblMiesiac);
            this.dgSuma.Controls.Add(this.xZatw);
            this.dgSuma.Dock = System.Windows.Forms.DockStyle.Top;
            this.dgSuma.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.dgSuma.Location = new System.Drawing.Point(0, 0);
            this.dgSuma.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.dgSuma.Name = "dgSuma";
            this.dgSuma.Size = new System.Drawing.Size(997, 156);
            this.dgSuma.TabIndex = 0;
            // 
            // lblDataDo1
            // 
            this.lblDataDo1.AutoSize = true;
            this.lblDataDo1.Location = new System.Drawing.Point(779, 76);
            this.lblDataDo1.Name = "lblDataDo1";
            this.lblDataDo1.Size = new System.Drawing.Size(24, 17);
            this.lblDataDo1.TabIndex = 8;
            this.lblDataDo1.Text = "do";
            // 
            // lblDataOd1
            // 
            this.lblDataOd1.AutoSize = true;
            this.lblDataOd1.Location = new System.Drawing.Point(499, 75);
            this.lblDataOd1.Name = "lblDataOd1";
            this.lblDataOd1.Size = new System.Drawing.Size(142, 17);
            this.lblDataOd1.TabIndex = 6;
            this.lblDataOd1.Text = "Daty księgowania od ";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.label3.Location = new System.Drawing.Point(499, 36);
            this.label3.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(148, 17);
            this.label3.TabIndex = 4;
            this.label3.Text = "Okres sprawozdawczy";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.label2.Location = new System.Drawing.Point(18, 128);
            this.label2.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(43, 17);
            this.label2.TabIndex = 14;
            this.label2.Text = "Koszt";
            // 
            // lKontr
            // 
            this.lKontr.AutoSize = true;
            this.lKontr.Location = new System.Drawing.Point(126, 102);
            this.lKontr.Name = "lKontr";
            this.lKontr.Size = new System.Drawing.Size(0, 17);
            this.lKontr.TabIndex = 13;
            // 
            // lKonto
            // 
            this.lKonto.AutoSize = true;
            this.lKonto.Location = new System.Drawing.Point(332, 102);
            this.lKonto.Name = "lKonto";
            this.lKonto.Size = new System.Drawing.Size(0, 17);
            this.lKonto.TabIndex = 16;
            // 
            // btnKontr
            // 
            this.btnKontr.CausesValidation = false;
            this.btnKontr.FlatAppearance.BorderSize = 0;
            this.btnKontr.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnKontr.Image = ((System.Drawing.Image)(resources.GetObject("btnKontr.Image")));
            this.btnKontr.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnKontr.Location = new System.Drawing.Point(10, 78);
            this.btnKontr.Name = "btnKontr";
            this.btnKontr.Size = new System.Drawing.Size(106, 23);
            this.btnKontr.TabIndex = 11;
            this.btnKontr.Text = "Kontrahent";
            this.btnKontr.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnKontr.UseVisualStyleBackColor = true;
            this.btnKontr.Click += new System.EventHandler(this.btnKontr_Click);
            // 
            // tbKontr
            // 
            this.tbKontr.AsciiOnly = true;
            this.tbKontr.Location = new System.Drawing.Point(122, 78);
            this.tbKontr.Name = "tbKontr";
            this.tbKontr.Size = new System.Drawing.Size(154, 23);
            this.tbKontr.SkipLiterals = false;
            this.tbKontr.TabIndex = 12;
            this.tbKontr.KeyDown += new System.Windows.Forms.KeyEventHandler(this.tbKontr_KeyDown);
            this.tbKontr.Leave += new System.EventHandler(this.tbKontr_Leave);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.label1.Location = new System.Drawing.Point(499, 8);
            this.label1.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(94, 17);
            this.label1.TabIndex = 2;
            this.label1.Text = "Rok obrotowy";
            // 
            // lblMiesiac
            // 
            this.lblMiesiac.AutoSize = true;
            this.lblMiesiac.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.lblMiesiac.Location = new System.Drawing.Point(18, 9);
            this.lblMiesiac.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lblMiesiac.Name = "lblMiesiac";
            this.lblMiesiac.Size = new System.Drawing.Size(73, 17);
            this.lblMiesiac.TabIndex = 0;
            this.lblMiesiac.Text = "Jednostka";
            // 
            // xZatw
            // 
            this.xZatw.AutoSize = true;
            this.xZatw.Location = new System.Drawing.Point(122, 51);
            this.xZatw.Name = "xZatw";
            this.xZatw.Size = new System.Drawing.Size(221, 21);
            this.xZatw.TabIndex = 10;
            this.xZatw.Text = "Tylko dokumenty zatwierdzone";
            this.xZatw.UseVisualStyleBackColor = true;
            this.xZatw.Leave += new System.EventHandler(this.xZatw_Click);
            this.xZatw.Click += new System.EventHandler(this.xZatw_Click);
            // 
            // errorProv
            // 
            this.errorProv.ContainerControl = this;
            // 
            // dtpDataDo
            // 
            this.dtpDataDo.AllowNull = true;
            this.dtpDataDo.CustomFormat = "dd-MM-yyyy";
            this.dtpDataDo.Location = new System.Drawing.Point(813, 71);
            this.dtpDataDo.MinDate = new System.DateTime(1900, 1, 1, 0, 0, 0, 0);
            this.dtpDataDo.Name = "dtpDataDo";
            this.dtpDataDo.ShowWeekNumbers = false;
            this.dtpDataDo.Size = new System.Drawing.Size(110, 23);
            this.dtpDataDo.TabIndex = 9;
            this.dtpDataDo.Value = new System.DateTime(2020, 10, 28, 0, 0, 0, 0);
            this.dtpDataDo.Leave += new System.EventHandler(this.dtpDataOd_Leave);
            // 
            // dtpDataOd
            // 
            this.dtpDataOd.AllowNull = true;
            this.dtpDataOd.CustomFormat = "dd-MM-yyyy";
            this.dtpDataOd.Location = new System.Drawing.Point(654, 70);
            this.dtpDataOd.MinDate = new System.DateTime(1900, 1, 1, 0, 0, 0, 0);
            this.dtpDataOd.Name = "dtpDataOd";
            this.dtpDataOd.ShowWeekNumbers = false;
            this.dtpDataOd.Size = new System.Drawing.Size(110, 23);
            this.dtpDataOd.TabIndex = 7;
            this.dtpDataOd.Value = new System.DateTime(2020, 10, 28, 0, 0, 0, 0);
            this.dtpDataOd.Leave += new System.EventHandler(this.dtpDataOd_Leave);
            // 
            // cbKoszt
            // 
            this.cbKoszt.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cbKoszt.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cbKoszt.DisplayMemberColList = new string[0];
            this.cbKoszt.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbKoszt.FocusedBackColor = System.Drawing.Color.LemonChiffon;
            this.cbKoszt.FocusedForeColor = System.Drawing.Color.Black;
            this.cbKoszt.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.cbKoszt.FormattingEnabled = true;
            this.cbKoszt.Location = new System.Drawing.Point(122, 125);
            this.cbKoszt.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.cbKoszt.Name = "cbKoszt";
            this.cbKoszt.Size = new System.Drawing.Size(525, 24);
            this.cbKoszt.TabIndex = 15;
            this.cbKoszt.KeyDown += new System.Windows.Forms.KeyEventHandler(this.cbKoszt_KeyDown);
            this.cbKoszt.Leave += new System.EventHandler(this.cbKoszt_Leave);
            // 
            // cbOkres
            // 
            this.cbOkres.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cbOkres.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cbOkres.DisplayMemberColList = new string[0];
            this.cbOkres.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbOkres.FocusedBackColor = System.Drawing.Color.LemonChiffon;
            this.cbOkres.FocusedForeColor = System.Drawing.Color.Black;
            this.cbOkres.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.cbOkres.FormattingEnabled = true;
            this.cbOkres.Location = new System.Drawing.Point(654, 36);
            this.cbOkres.MaxDropDownItems = 20;
            this.cbOkres.MaxLength = 3;
            this.cbOkres.Name = "cbOkres";
            this.cbOkres.Size = new System.Drawing.Size(269, 24);
            this.cbOkres.TabIndex = 5;
            this.cbOkres.KeyDown += new System.Windows.Forms.KeyEventHandler(this.cbOkres_KeyDown);
            this.cbOkres.Leave += new System.EventHandler(this.cbOkres_Leave);
            // 
            // cbRok
            // 
            this.cbRok.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cbRok.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cbRok.DisplayMemberColList = new string[0];
            this.cbRok.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbRok.FocusedBackColor = System.Drawing.Color.LemonChiffon;
            this.cbRok.FocusedForeColor = System.Drawing.Color.Black;
            this.cbRok.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.cbRok.FormattingEnabled = true;
            this.cbRok.Location = new System.Drawing.Point(654, 6);
            this.cbRok.MaxDropDownItems = 20;
            this.cbRok.MaxLength = 3;
            this.cbRok.Name = "cbRok";
            this.cbRok.Size = new System.Drawing.Size(155, 24);
            this.cbRok.TabIndex = 3;
            this.cbRok.SelectedIndexChanged += new System.EventHandler(this.cbRok_SelectedIndexChanged);
            // 
            // cbJedn
            // 
            this.cbJedn.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cbJedn.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cbJedn.DisplayMemberColList = new string[0];
            this.cbJedn.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbJedn.FocusedBackColor = System.Drawing.Color.LemonChiffon;
            this.cbJedn.FocusedForeColor = System.Drawing.Color.Black;
            this.cbJedn.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.cbJedn.FormattingEnabled = true;
            this.cbJedn.Location = new System.Drawing.Point(98, 6);
            this.cbJedn.MaxDropDownItems = 20;
            this.cbJedn.MaxLength = 3;
            this.cbJedn.Name = "cbJedn";
            this.cbJedn.Size = new System.Drawing.Size(350, 24);
            this.cbJedn.TabIndex = 1;
            this.cbJedn.SelectedIndexChanged += new System.EventHandler(this.cbJedn_SelectedIndexChanged);
            // 
            // btnFilter
            // 
            this.btnFilter.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.btnFilter.Image = ((System.Drawing.Image)(resources.GetObject("btnFilter.Image")));
            this.btnFilter.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnFilter.Name = "btnFilter";
            this.btnFilter.Size = new System.Drawing.Size(23, 22);
            this.btnFilter.Text = "Filtruj dane";
            this.btnFilter.Click += new System.EventHandler(this.btnFilter_Click);
            // 
            // F_KosztyPozab
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(9F, 20F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(997, 581);
            this.Controls.Add(this.dgMain);
            this.Controls.Add(this.bindingNavi);
            this.Controls.Add(this.dgSuma);
            this.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.KeyPreview = true;
            this.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.Name = "F_KosztyPozab";
            this.Text = "Koszty pozabilansowe";
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.F_StanyKont_FormClosed);
            this.Shown += new System.EventHandler(this.F_StanyKont_Shown);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.F_StanyKont_KeyDown);
            ((System.ComponentModel.ISupportInitialize)(this.bindingNavi)).EndInit();
            this.bindingNavi.ResumeLayout(false);
            this.bindingNavi.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgMain)).EndInit();
            this.dgSuma.ResumeLayout(false);
            this.dgSuma.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.errorProv)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtpDataDo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtpDataOd)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
    }
}
