/*
 * Shows per-currency Wn/Ma totals for one account prefix within a chosen unit (JK), reporting
 * period and year, split into BO, period and cumulative amounts plus a Wn-Ma balance. On Shown the
 * form restores its saved settings, fills the period and unit combos through Okresy, and loads
 * data when both account and period were passed in. Every later user change goes through Nalicz.
 * Nalicz compares the controls with the stored fields _Konto, _Okr, _JK and _Zatw, and calls
 * LoadData only when something changed and JestKonto finds the account. LoadData rebuilds the
 * grid's binding from one grouped query and puts back the previous sort.
 */
using System;
using System.ComponentModel;
using System.Data;
using Microsoft.Data.SqlClient;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Brush = System.Drawing.Brush;
using SortOrder = System.Windows.Forms.SortOrder;

namespace SYRORIX
{
    public partial class F_WalutyKonta : Form
    {
        /// <summary>
        /// Built from the form name in the constructor, applied in the Shown handler and saved
        /// again when the form closes.
        /// </summary>
        private readonly lanroVio.FormSettingStore frmSettings;
        private DataTable dtOkres;
        private DataTable dtJedn;
        private SqlDataAdapter da;
        /// <summary>
        /// Set to 1 by Nalicz when the checkbox is ticked. LoadData then counts only packages that
        /// have a DataZatw.
        /// </summary>
        private byte _Zatw;

        /// <summary>
        /// LoadData replaces both objects on every load, so any reference taken before a reload
        /// points to stale data.
        /// </summary>
        private BindingSource bs = new BindingSource();
        private DataTable dt = new DataTable();
        /// <summary>
        /// These defaults come from the shared context and are overwritten by the constructor
        /// arguments.
        /// </summary>
        private string _RokObr = lanroVio.CommonInfo.CurrentStringContext2;
        private Int16 _JK = Convert.ToInt16(lanroVio.CommonInfo.CurrentIDContext);
        /// <summary>
        /// Holds the last account accepted by JestKonto. JestKonto clears it to empty for an
        /// unknown account, which makes RefreshIt do nothing.
        /// </summary>
        private string _Konto = string.Empty;
        private string _Okr = string.Empty;
        private Color[] RodzajColor = new Color[] { Color.White, Color.LemonChiffon, Color.LightCyan };
        private string filtrUzytkownika = string.Empty;
        private string filtrWbudowany = string.Empty;
        private string columns2hide = string.Empty;

        // constructor
        public F_WalutyKonta(string Konto, string Rok, string Okr, Int16 JK)
        {
            // The constructor only stores the arguments and styles the grid. No database work
            // happens until the Shown event.
            InitializeComponent();
            
            _Konto = Konto;
            _RokObr = Rok;
            _Okr = Okr;
            _JK = JK;

            dgMain.DataSource = bs;
            // With auto-generation off, only the designer columns appear, each bound through its
            // DataPropertyName to a column of the same name in the query result.
            dgMain.AutoGenerateColumns = false;
            lanroVio.CommonInfo.DataGridDoubleBuffered(dgMain, true);

            dgcNz.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleCenter;
            dgcKwotaWnB.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleRight;
            dgcKwotaMaB.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleRight;
            dgcKwotaWnO.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleRight;
            dgcKwotaMaO.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleRight;
            dgcKwotaWnN.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleRight;
            dgcKwotaMaN.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleRight;
            dgcKwotaWnMa.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleRight;

            // One Font object is created and shared by every header cell that is set here.
            dgcNz.HeaderCell.Style.Font = new Font(dgMain.Font.Name, 10, FontStyle.Regular);
            dgcKwotaWnB.HeaderCell.Style.Font = dgcNz.HeaderCell.Style.Font;
            dgcKwotaMaB.HeaderCell.Style.Font = dgcNz.HeaderCell.Style.Font;
            dgcKwotaWnO.HeaderCell.Style.Font = dgcNz.HeaderCell.Style.Font;
            dgcKwotaMaO.HeaderCell.Style.Font = dgcNz.HeaderCell.Style.Font;
            dgcKwotaWnN.HeaderCell.Style.Font = dgcNz.HeaderCell.Style.Font;
            dgcKwotaMaN.HeaderCell.Style.Font = dgcNz.HeaderCell.Style.Font;
            dgcKwotaWnMa.HeaderCell.Style.Font = dgcNz.HeaderCell.Style.Font;

            frmSettings = new lanroVio.FormSettingStore(this.Name);
        }
        private static string SqlText(string value)
        {
            // Doubles each single quote so the value can sit inside a '...' SQL literal, for
            // example O'X becomes O''X. A null input returns null.
            return value == null ? null : value.Replace("'", "''");
        }
        /// <summary>
        /// Points an open form at new arguments. The unit is always applied, but the period and
        /// account only when they are non-empty. The year is set before JestKonto, because
        /// JestKonto reads _RokObr for its lookup.
        /// </summary>
        public void Ustaw(string Konto, string Rok, string Okr, Int16 JK)
        {
            _JK = JK;
            _RokObr = Rok;
            cbJedn.SelectedValue = _JK;

            if (Okr != String.Empty)
            {
                cbOkres.SelectedValue = Okr;
                _Okr = Okr;
            }
            if (Konto != String.Empty)
            {
                _Konto = Konto;

                tbKonto.Text = _Konto;

                if (JestKonto(_Konto))
                {
                    LoadData();
                }
            }
        }
        private void RefreshIt(string UIDk)
        {
            // Reloads with the current stored selections, but only when an account has been
            // accepted.
            if (_Konto != string.Empty) LoadData();
        }

        //load data
        public void LoadData()
        {
            // The sort is captured before rebinding because the new BindingSource does not keep
            // the grid's sort.
            DataGridViewColumn lastsort = dgMain.SortedColumn;
            SortOrder sortorder = dgMain.SortOrder;

            dgMain.Visible = false;

            // Looks up the stored period symbol. Everything below runs only when that symbol
            // exists, and its DataDo date is the cut-off for all amounts.
            DataTable dt0 = lanroVio.CommonInfo.OpenSQLDataTable(string.Format("SELECT * FROM fksOKresySpraw WHERE Symbol='{0}'", SqlText(_Okr)), false);

            if (dt0.Rows.Count != 0)
            {
                // The cut-off is passed as a yyyyMMdd string parameter, so SQL Server converts it
                // when comparing it with d.DataKs.
                string DataDo = ((DateTime)dt0.Rows[0]["DataDo"]).ToString("yyyyMMdd");

                lanroVio.F_ProgressForm SplashScreenForm = new lanroVio.F_ProgressForm();
                SplashScreenForm.InfoMsg = "Ładuję dane..";
                SplashScreenForm.HideProgressBar = true;
                SplashScreenForm.Show();  // Show() is sufficient for a ProgressForm

                // Lets the splash form paint before the query blocks the UI thread.
                Application.DoEvents();

                bs = new BindingSource();
                dt = new DataTable();

                lKonto.Text = "konto: " + _Konto;

                try
                {
                    // Groups ledger lines by currency. Nz becomes '*' when any line in the group
                    // comes from a package without DataZatw. The B columns sum BO packages, the O
                    // columns sum non-BO packages of @Okr, and the N columns sum everything up to
                    // @DataDo. KwotaWnMa adds Wn (Strona=1) and subtracts Ma, so Wn 100 and Ma 30
                    // give 70. The account filter is a prefix match, so "20" also covers "201" and
                    // "202".
                    string strSQL = @"SELECT  Nz = CASE WHEN MAX(CASE WHEN (p.DataZatw IS NULL) THEN 1 ELSE 0 END)=1 THEN '*' ELSE ' ' END,
                Waluta=w.IDWaluty,
                KwotaWnB = SUM(CASE WHEN (ds.Strona=1) AND (IsNull(p.BO,0)=1) THEN ds.KwotaW ELSE Null END),
                KwotaMaB = SUM(CASE WHEN (ds.Strona=0) AND (IsNull(p.BO,0)=1) THEN ds.KwotaW ELSE Null END),
		        KwotaWnO = SUM(CASE WHEN (p.OkrSpr=@Okr) AND (ds.Strona=1) AND (IsNull(p.BO,0)=0) THEN ds.KwotaW ELSE Null END),
                KwotaMaO = SUM(CASE WHEN (p.OkrSpr=@Okr) AND (ds.Strona=0) AND (IsNull(p.BO,0)=0) THEN ds.KwotaW ELSE Null END),
                KwotaWnN = SUM(CASE WHEN ds.Strona=1 THEN ds.KwotaW ELSE Null END),
	 	        KwotaMaN = SUM(CASE WHEN ds.Strona=0 THEN ds.KwotaW ELSE Null END), 
                KwotaWnMa= SUM(CASE WHEN (ds.Strona=1) THEN ds.KwotaW ELSE -ds.KwotaW END)
                FROM fktPaczki  p
                INNER JOIN fktDowodyKs d ON p.UID = d.UID_fktPaczki
                INNER JOIN fktDowodyKsSzcz ds ON d.UID = ds.UID_fktDowodyKs
                INNER JOIN 
                (SELECT * FROM fktPlanKont WHERE (JK=@JK) AND (RokObr=@RokObr)
                AND  (substring(Konto,1,len(@Konto)) = @Konto)) k ON ds.UID_fktPlanKont = k.UID
                INNER JOIN tslKursyWalut w ON ds.WskWaluty = w.ID
                WHERE (p.JK=@JK) AND (d.DataKs<=@DataDo) ";

                    // The filter must be appended before GROUP BY, because it belongs to the WHERE
                    // clause.
                    if (_Zatw == 1) strSQL += " AND (p.DataZatw IS NOT NULL) ";

                    strSQL += " GROUP BY w.IDWaluty ORDER BY w.IDWaluty";

                    SqlCommand cmd = new SqlCommand(strSQL, lanroVio.CommonInfo.Conn);
                    // Null fields are sent as empty strings, because a parameter value cannot be a
                    // plain C# null.
                    cmd.Parameters.AddWithValue("@Okr", _Okr ?? string.Empty);
                    cmd.Parameters.AddWithValue("@JK", _JK);
                    cmd.Parameters.AddWithValue("@RokObr", _RokObr ?? string.Empty);
                    cmd.Parameters.AddWithValue("@Konto", _Konto ?? string.Empty);
                    cmd.Parameters.AddWithValue("@DataDo", DataDo);

                    da = new SqlDataAdapter(cmd);
                    da.MissingSchemaAction = MissingSchemaAction.AddWithKey;
                    da.Fill(dt);
                    bs.DataSource = dt;
                }
                catch (SqlException ex)
                {
                    // On a SqlException the message is shown and the grid is still bound below, to
                    // the empty table.
                    MessageBox.Show(ex.Message, "Błąd", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
                SplashScreenForm.Close();
                this.Enabled = true;

                dgMain.DataSource = bs;
                bindingNavi.BindingSource = bs;
                dgMain.Visible = true;

                // Reapplies the previous column and direction. For example, a grid sorted by
                // Waluta descending stays that way after a refresh.
                if (lastsort != null)
                {
                    ListSortDirection dir;

                    if (sortorder == SortOrder.Ascending)
                        dir = ListSortDirection.Ascending;
                    else
                        dir = ListSortDirection.Descending;

                    dgMain.Sort(lastsort, dir);
                }

                if (dgMain.Rows.Count > 0) dgMain.Focus();
            }
        }

        // buttons
        private void btnExportToCSV_Click(object sender, EventArgs e)
        {
            // Exports the grid's contents to CSV through the shared helper.
            lanroVio.CommonInfo.ExtractDatagridToCSV(dgMain, caption: null, ExportAllRows: false, ExportCaption: true, UseDelimiterInfo: false, VisibleColumns: false);
        }
        private void btnExit_Click(object sender, EventArgs e)
        {
            Close();
        }
        private void btnRefresh_Click(object sender, EventArgs e)
        {
            RefreshIt(String.Empty);
        }
        /// <summary>
        /// Fills both combos. Periods are listed newest first by DataDo. Units are all of
        /// fksJednKalk, except for a User login, which gets only units whose access row for that
        /// login and module has Dostep = 1.
        /// </summary>
        public void Okresy()
        {
            dtOkres = new DataTable();

            dtOkres = lanroVio.CommonInfo.OpenSQLDataTable("SELECT * FROM fksOkresySpraw Order by DataDo DESC", false);

            cbOkres.DisplayMember = "Symbol";
            cbOkres.ValueMember = "Symbol";
            cbOkres.DisplayMemberColList = new string[] {"Symbol"};
            // Setting DataSource fires SelectedIndexChanged, but the combo handlers ignore it
            // because the combo is not focused.
            cbOkres.DataSource = dtOkres;
            cbOkres.Text = _Okr;

            dtJedn = new DataTable();

            string sqlstr = "SELECT ";

            if (lanroVio.CommonInfo.LoginType == lanroVio.TypesOfLogin.User)
            {
                sqlstr += string.Format(@" MA.JK,MA.Nazwa FROM fksJednKalk MA
                    LEFT JOIN (select SubModID, Dostep from toolSysAppsAccess SAA
                    INNER JOIN toolsysLicencja LIC ON LIC.IDMod = SAA.IDMod
                    INNER JOIN toolSysUzytkownicy UZ ON UZ.ID = SAA.IDLog
                    WHERE UZ.Login= '{0}' AND NazwaMod = '{1}') A 
                    ON A.SubModID = MA.JK
                    WHERE ISNULL(A.Dostep, 0)=1
                    ORDER BY MA.Nazwa,Ma.JK", SqlText(lanroVio.CommonInfo.LoginName), SqlText(lanroVio.CommonInfo.ModuleName));
            }
            else
            {
                sqlstr += " JK,Nazwa FROM fksJednKalk ORDER BY Nazwa,JK";
            }

            dtJedn = lanroVio.CommonInfo.OpenSQLDataTable(sqlstr, false);

            cbJedn.DisplayMember = "Nazwa";
            cbJedn.ValueMember = "JK";
            cbJedn.DisplayMemberColList = new string[] { "Nazwa", "JK" };
            cbJedn.DataSource = dtJedn;
            cbJedn.SelectedValue = _JK;
        }

        private void F_Kartoteka_FormClosed(object sender, FormClosedEventArgs e)
        {
            frmSettings.SaveSettings(this);
        }
        /// <summary>
        /// Settings are applied first and the combos are filled before any selection is made,
        /// because SelectedValue needs a data source to match against.
        /// </summary>
        private void F_Kartoteka_Shown(object sender, EventArgs e)
        {
            frmSettings.ApplySettings(this);

            if (_Konto != String.Empty) tbKonto.Text = _Konto;

            Okresy();

            cbJedn.SelectedValue = _JK;
            if (_Okr != String.Empty) cbOkres.SelectedValue = _Okr;

            // An automatic load needs both an account and a period from the caller.
            if ((_Konto != String.Empty) && (_Okr != String.Empty))
                if (JestKonto(_Konto))
                {
                    LoadData();
                }
        }
        private enum PanParamSize
        {
            min = 32,
            max = 72
        }
        #region klawisze szybkiego dostępu
        private void F_Kartoteka_KeyDown(object sender, KeyEventArgs e)
        {
            // KeyPreview is on, so this handler sees keys before the focused control does.
            e.Handled = false;

            lanroVio.AcceleratorKey akey = new lanroVio.AcceleratorKey(e.KeyData);

            // Mapped accelerators are always marked handled, including Filter, which does nothing
            // here. Escape closes the form only when it is not mapped.
            if (lanroVio.Parametry.accelHash.ContainsKey(akey))
            {
                switch ((lanroVio.Accelerators)lanroVio.Parametry.accelHash[e.KeyData])
                {
                    case lanroVio.Accelerators.Exit:
                        Close();
                        break;

                    case lanroVio.Accelerators.Refresh:
                        RefreshIt(String.Empty);
                        break;
                    case lanroVio.Accelerators.Filter:
                        break;
                }
                e.Handled = true;
            }
            else if (e.KeyCode == Keys.Escape)
            {
                Close();
                e.Handled = true;
            }
        }
        #endregion

        private void F_Kartoteka_Activated(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Toggling the approval filter counts as a change in Nalicz, so the grid reloads if an
        /// account is set.
        /// </summary>
        private void xZatw_CheckedChanged(object sender, EventArgs e)
        {
            Nalicz();
        }

        private void cbOkres_SelectedIndexChanged(object sender, EventArgs e)
        {
            // The Focused check limits reloads to user changes. Selections set in code, such as in
            // Okresy, Ustaw, Shown or the period rollback in Nalicz, pass without a reload.
            if (cbOkres.Focused) Nalicz();
        }

        private void tbKonto_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                Nalicz();
            }
            else
            {
                // Typing anything other than Enter clears the old account name and features, so
                // they never describe text still being edited.
                lNazwa.Text = "";
                lNapis.Text = "";
            }
        }

        /// <summary>
        /// Central entry point for user edits. The unboxing casts require a string selected in
        /// cbOkres and an Int16 selected in cbJedn.
        /// </summary>
        private void Nalicz()
        {
            string XKonto = tbKonto.Text;

            byte xZatw1 = 0;

            object cbOkresSelectedValue = cbOkres.SelectedValue;
            string NewOkr = (string)cbOkresSelectedValue;

            object cbJednSelectedValue = cbJedn.SelectedValue;
            Int16 NewJK = (Int16)cbJednSelectedValue;

            if (xZatw.Checked)
            {
                xZatw1 = 1;
            }
            else
            {
                xZatw1 = 0;
            }

            // A new period also sets the year. The year is taken from tblOkresySpraw as the row
            // whose DataOd..DataDo range contains the period's DataDo. If no such year exists, the
            // combo and NewOkr go back to the old period.
            if (_Okr != NewOkr)
            {
                DataTable rt = lanroVio.CommonInfo.OpenSQLDataTable(string.Format(
                    @"SELECT r.Symbol FROM fksOkresySpraw o INNER JOIN tblOkresySpraw r ON o.DataDo BETWEEN r.DataOd AND r.DataDo
                        WHERE o.Symbol='{0}'", SqlText(NewOkr)), false);

                if (rt.Rows.Count != 0)
                {
                    _RokObr = (string)rt.Rows[0]["Symbol"];
                }
                else
                {
                    NewOkr = _Okr;
                    cbOkres.SelectedValue = _Okr;
                }
            }

            // With an empty account, the selections are stored but nothing is loaded, and the grid
            // keeps its last contents.
            if ((XKonto.Length == 0))
            {
                lNazwa.Text = " Podaj konto";
                _Zatw = xZatw1;
                _Konto = XKonto;
                _Okr = NewOkr;
                _JK = NewJK;
                return;
            }

            // Reloads only when a selection differs from the stored one, so pressing Enter again
            // on the same values does not query twice.
            if ((_Konto!=XKonto) ||(_Zatw != xZatw1) ||(_Okr != NewOkr)||(_JK != NewJK))
            {
                _Zatw = xZatw1;
                _Konto = XKonto;
                _Okr = NewOkr;
                _JK = NewJK;

                // The fields are stored even when the account is unknown. JestKonto then clears
                // _Konto, so the next attempt with the same text counts as a change and is checked
                // again.
                if (JestKonto(XKonto)) { LoadData(); }

            }
        }

        /// <summary>
        /// Checks for an exact account in the current unit and year, unlike the prefix match in
        /// LoadData. As side effects it sets _Konto and fills lNazwa, lAS and lNapis. Syntetyka is
        /// cast directly, so that column must not be DBNull.
        /// </summary>
        private bool JestKonto(string xx)
        {
            DataTable dt = lanroVio.CommonInfo.OpenSQLDataTable(string.Format(@"SELECT * FROM fktPlanKont WHERE (JK={0}) AND (RokObr='{1}') AND (Konto='{2}')", _JK, SqlText(_RokObr), SqlText(xx)), false);

            if (dt.Rows.Count == 0)
            {
                _Konto = "";
                lNazwa.Text = "Nie ma takiego konta !!!";
                lNapis.Text = "";
                return false;
            }
            else 
            {
                _Konto = xx;
                lNazwa.Text = (string)dt.Rows[0]["Nazwa"];

                string Napis = "";
                
                if ((bool)dt.Rows[0]["Syntetyka"])
                {
                    lAS.Text = "S";
                }
                else
                {
                    lAS.Text = "A";
                }

                // Each feature adds its own four-space-led phrase. An account with Waluta and
                // Zlecenia both true shows "    waluta    zlecenia".
                if ((dt.Rows[0]["Waluta"] != System.DBNull.Value) && ((bool)dt.Rows[0]["Waluta"]))
                {
                    Napis = Napis + "    waluta";
                }
                // TypJN adds its phrase for any non-null value, not only for a true one.
                if (dt.Rows[0]["TypJN"] != System.DBNull.Value)
                {
                    Napis = Napis + "    jednostki naturalne";
                }
                if ((dt.Rows[0]["Zlecenia"] != System.DBNull.Value) && ((bool)dt.Rows[0]["Zlecenia"]))
                {
                    Napis = Napis + "    zlecenia";
                }
                if ((dt.Rows[0]["ObiektEwid"] != System.DBNull.Value) && ((bool)dt.Rows[0]["ObiektEwid"]))
                {
                    Napis = Napis + "    obiekty ewidencyjne";
                }
                if (dt.Rows[0]["Rozrachunki"] != System.DBNull.Value)
                {
                    // Rozrachunki must hold an Int16. Values outside 1 to 6 add no text.
                    switch ((Int16)dt.Rows[0]["Rozrachunki"])
                    {
                        case (1):
                            Napis = Napis + "    środki pieniężne w drodze";
                            break;
                        case (2):
                            Napis = Napis + "    rozrachunki z odbiorcami";
                            break;
                        case (3):
                            Napis = Napis + "    rozrachunki z dostawcami";
                            break;
                        case (4):
                            Napis = Napis + "    zaliczki otrzymane na poczet dostaw.robót i usług";
                            break;
                        case (5):
                            Napis = Napis + "    rozrachunki z pracownikami";
                            break;
                        case (6):
                            Napis = Napis + "    rozliczenie zakupu";
                            break;
                    }
                }

                lNapis.Text = Napis;

                return true;
            }
        }

        private void tbKonto_Leave(object sender, EventArgs e)
        {
            // Leaving the account box applies the typed value the same way Enter does.
            Nalicz();
        }

        private void btnKontoOd_Click(object sender, EventArgs e)
        {
            // Opens a search over fktPlanKont limited to the current unit and year. The
            // <DisplayFields> and <SearchFields> markers stay in the query text for the search
            // form to use.
            lanroVio.F_SearchForm fss = new lanroVio.F_SearchForm();

            fss.KeyField = "Konto";
            fss.KeyFieldVisble = true;

            fss.Fields4Filter = new string[] { "Konto", "Nazwa" };
            fss.Fields4FilterType = new string[] { "S", "S" };

            fss.FieldsNames = new string[] { "Konto", "Nazwa" };
            fss.DefaultField = "Konto";
            fss.SearchQuery = string.Format("SELECT <DisplayFields> FROM fktPlanKont " +
            " WHERE (JK={0}) AND (RokObr='{1}') AND <SearchFields> ORDER BY Konto",_JK,SqlText(_RokObr));
            fss.ConnectionString = lanroVio.CommonInfo.ConnectionString;
            fss.AlwaysReturnResults = true;

            if (fss.ShowDialog() == DialogResult.OK)
            {
                tbKonto.Text = Convert.ToString(fss.KeyValue);
                tbKonto.Focus();

                // The picked account goes through Nalicz, so it is validated and loaded only if it
                // differs from the stored one.
                if (tbKonto.TextLength > 0) Nalicz();
            }
        }

        private void btnP_Click(object sender, EventArgs e)
        {
            // Moves to the nearest smaller account in string order. It needs text in the box and
            // stays put when there is no smaller account.
            if (tbKonto.TextLength > 0)
            {
                DataTable table = lanroVio.CommonInfo.OpenSQLDataTable(string.Format
                    ("SELECT TOP 1 Konto FROM fktPlanKont WHERE (JK={0}) AND (RokObr='{1}') AND (Konto<'{2}') ORDER BY Konto DESC",
                    _JK, SqlText(_RokObr), SqlText(tbKonto.Text)), false);
                if (table.Rows.Count != 0)
                {
                    tbKonto.Text = (string)table.Rows[0]["Konto"];
                    Nalicz();
                }
            }
        }
        private void btnN_Click(object sender, EventArgs e)
        {
            // Moves to the nearest larger account in string order, so "2010" comes before "202".
            // With an empty box it finds the first account of the unit and year.
            DataTable table = lanroVio.CommonInfo.OpenSQLDataTable(string.Format
                ("SELECT TOP 1 Konto FROM fktPlanKont WHERE (JK={0}) AND (RokObr='{1}') AND (Konto>'{2}') ORDER BY Konto",
                _JK, SqlText(_RokObr), SqlText(tbKonto.Text)), false);
            if (table.Rows.Count != 0)
            {
                tbKonto.Text = (string)table.Rows[0]["Konto"];
                Nalicz();
            }
        }

        private void cbJedn_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Same Focused guard as for the period combo, so that assigning SelectedValue in code
            // does not start a load.
            if (cbJedn.Focused) Nalicz();
        }
    }
}
