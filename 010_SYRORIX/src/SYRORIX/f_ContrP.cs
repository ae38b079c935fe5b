/*
 * Shows one planning report as a read-only grid: each row has a name, an algorithm, a user column,
 * up to 18 pairs of plan (P) and correction (K) columns, and the year totals PR and KR. The unit,
 * turnover-year and report combos pick the data, and they are stored in _JK, _RokObr and _NrZest.
 * On Shown, Slowniki fills the unit and year combos, Zestawienia fills the report combo for _JK,
 * and Nalicz(true) forces the first LoadData. After that, a user change in a combo goes back
 * through Nalicz. Editing and copying open modal dialogs and then reload the grid, keeping the
 * same row selected.
 */
using gnCommonControls;
using lanroVio;
using System;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;

namespace SYRORIX
{
    /// <summary>
    /// The toolbar actions edit, copy, print and refresh all act on bs.Current. Edit and copy also
    /// read that row's UID column, so a row without UID cannot be used by them.
    /// </summary>
    public class F_ContrP : Form
    {
        /// <summary>
        /// LoadData replaces this with a new BindingSource each time, then rebinds both dgMain and
        /// bindingNavi to the new one.
        /// </summary>
        BindingSource bs = new BindingSource();
        DataTable dt = new DataTable();
        /// <summary>
        /// Starts as the application's current year context and is overwritten by Nalicz. It is
        /// read by Zestawienia's caller chain, LoadData, Edit, copy and print.
        /// </summary>
        string _RokObr = CommonInfo.CurrentStringContext2;
        /// <summary>
        /// Convert.ToInt16 throws if the context value is not numeric or lies outside the short
        /// range, so a bad context fails while the form is being built.
        /// </summary>
        short _JK = Convert.ToInt16(CommonInfo.CurrentIDContext);
        /// <summary>
        /// Holds -1 until Nalicz reads the report combo. It also stays -1 when that combo shows no
        /// text, and is then used as the report number in LoadData's queries.
        /// </summary>
        int _NrZest = -1;
        private readonly FormSettingStore frmSettings;
        /// <summary>
        /// Kept as a field after LoadData fills dt; nothing in this class uses it again.
        /// </summary>
        private Microsoft.Data.SqlClient.SqlDataAdapter da;
        /// <summary>
        /// Stays true while Shown fills the combos. The three SelectedIndexChanged handlers return
        /// early while it is true, so binding the combos cannot start loads before the first forced
        /// one.
        /// </summary>
        bool _Start = true;

        /// <summary>
        /// These hold the lookup tables bound to the year, unit and report combos. Slowniki and
        /// Zestawienia replace them.
        /// </summary>
        DataTable dtRok, dtJedn, dtZest;
        private Panel dgPar;
        private ErrorProvider errorProv;
        private gnComboBoxCtrlEx cbRok;
        private Label label1;
        private gnComboBoxCtrlEx cbJedn;
        private Label lblMiesiac;
        private Label lKontr;
        private Label lKonto;
        private gnComboBoxCtrlEx cbZest;
        private DataGridView dgMain;
        private BindingNavigator bindingNavi;
        private ToolStripLabel bindingNavigatorCount;
        private ToolStripButton bindingNaviMoveFirst;
        private ToolStripSeparator sep1;
        private ToolStripButton bindingNaviMovePrevious;
        private ToolStripTextBox bindingNaviPosition;
        private ToolStripSeparator sep2;
        private ToolStripButton bindingNaviMoveNext;
        private ToolStripButton bindingNavigatorMoveLastItem;
        private ToolStripSeparator toolStripSeparator9;
        private ToolStripButton btnEdit;
        private ToolStripSeparator sep3;
        private ToolStripSeparator toolStripSeparator4;
        private ToolStripButton btnExportToCSV;
        private ToolStripButton btnPrint;
        private ToolStripSeparator sep6;
        private ToolStripButton btnRefresh;
        private ToolStripSeparator toolStripSeparator2;
        private ToolStripButton btnKopiuj;
        private ToolStripSeparator toolStripSeparator24;
        private ToolStripButton btnExit;
        private DataGridViewTextBoxColumn dgcLp;
        private DataGridViewTextBoxColumn dgcNazwa;
        private DataGridViewTextBoxColumn dgcPR;
        private DataGridViewTextBoxColumn dgcKR;
        private DataGridViewTextBoxColumn dgcP1;
        private DataGridViewTextBoxColumn dgcK1;
        private DataGridViewTextBoxColumn dgcP2;
        private DataGridViewTextBoxColumn dgcK2;
        private DataGridViewTextBoxColumn dgcP3;
        private DataGridViewTextBoxColumn dgcK3;
        private DataGridViewTextBoxColumn dgcP4;
        private DataGridViewTextBoxColumn dgcK4;
        private DataGridViewTextBoxColumn dgcP5;
        private DataGridViewTextBoxColumn dgcK5;
        private DataGridViewTextBoxColumn dgcP6;
        private DataGridViewTextBoxColumn dgcK6;
        private DataGridViewTextBoxColumn dgcP7;
        private DataGridViewTextBoxColumn dgcK7;
        private DataGridViewTextBoxColumn dgcP8;
        private DataGridViewTextBoxColumn dgcK8;
        private DataGridViewTextBoxColumn dgcP9;
        private DataGridViewTextBoxColumn dgcK9;
        private DataGridViewTextBoxColumn dgcP10;
        private DataGridViewTextBoxColumn dgcK10;
        private DataGridViewTextBoxColumn dgcP11;
        private DataGridViewTextBoxColumn dgcK11;
        private DataGridViewTextBoxColumn dgcP12;
        private DataGridViewTextBoxColumn dgcK12;
        private DataGridViewTextBoxColumn dgcP13;
        private DataGridViewTextBoxColumn dgcK13;
        private DataGridViewTextBoxColumn dgcP14;
        private DataGridViewTextBoxColumn dgcK14;
        private DataGridViewTextBoxColumn dgcP15;
        private DataGridViewTextBoxColumn dgcK15;
        private DataGridViewTextBoxColumn dgcP16;
        private DataGridViewTextBoxColumn dgcK16;
        private DataGridViewTextBoxColumn dgcP17;
        private DataGridViewTextBoxColumn dgcK17;
        private DataGridViewTextBoxColumn dgcP18;
        private DataGridViewTextBoxColumn dgcK18;
        private DataGridViewTextBoxColumn dgcAlgorytm;
        private DataGridViewTextBoxColumn dgcUzytkownik;
        private IContainer components;

        /// <summary>
        /// InitializeComponent has to run first, because every control used below is created there.
        /// </summary>
        public F_ContrP()
        {
            this.InitializeComponent();
            this.dgMain.DataSource = this.bs;
            // With automatic columns off, the grid shows only the designer columns, matched to
            // result fields by DataPropertyName. The extra fields from p.* stay hidden.
            this.dgMain.AutoGenerateColumns = false;
            CommonInfo.DataGridDoubleBuffered(this.dgMain, true);
            this.dgcLp.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleCenter;
            this.dgcPR.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleCenter;
            this.dgcKR.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleCenter;
            this.dgcP1.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleCenter;
            this.dgcK1.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleCenter;
            this.dgcP2.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleCenter;
            this.dgcK2.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleCenter;
            this.dgcP3.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleCenter;
            this.dgcK3.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleCenter;
            this.dgcP4.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleCenter;
            this.dgcK4.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleCenter;
            this.dgcP5.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleCenter;
            this.dgcK5.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleCenter;
            this.dgcP6.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleCenter;
            this.dgcK6.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleCenter;
            this.dgcP7.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleCenter;
            this.dgcK7.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleCenter;
            this.dgcP8.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleCenter;
            this.dgcK8.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleCenter;
            this.dgcP9.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleCenter;
            this.dgcK9.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleCenter;
            this.dgcP10.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleCenter;
            this.dgcK10.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleCenter;
            this.dgcP11.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleCenter;
            this.dgcK11.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleCenter;
            this.dgcP12.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleCenter;
            this.dgcK12.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleCenter;
            this.dgcP13.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleCenter;
            this.dgcK13.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleCenter;
            this.dgcP14.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleCenter;
            this.dgcK14.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleCenter;
            this.dgcP15.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleCenter;
            this.dgcK15.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleCenter;
            this.dgcP16.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleCenter;
            this.dgcK16.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleCenter;
            this.dgcP17.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleCenter;
            this.dgcK17.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleCenter;
            this.dgcP18.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleCenter;
            this.dgcK18.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleCenter;
            // One 9-point regular font in the grid's font family is created here. Every column
            // header below then shares this single Font instance.
            this.dgcLp.HeaderCell.Style.Font = new System.Drawing.Font(this.dgMain.Font.Name, 9F, System.Drawing.FontStyle.Regular);
            this.dgcLp.HeaderCell.Style.Font = this.dgcLp.HeaderCell.Style.Font;
            this.dgcNazwa.HeaderCell.Style.Font = this.dgcLp.HeaderCell.Style.Font;
            this.dgcPR.HeaderCell.Style.Font = this.dgcLp.HeaderCell.Style.Font;
            this.dgcKR.HeaderCell.Style.Font = this.dgcLp.HeaderCell.Style.Font;
            this.dgcP1.HeaderCell.Style.Font = this.dgcLp.HeaderCell.Style.Font;
            this.dgcK1.HeaderCell.Style.Font = this.dgcLp.HeaderCell.Style.Font;
            this.dgcP2.HeaderCell.Style.Font = this.dgcLp.HeaderCell.Style.Font;
            this.dgcK2.HeaderCell.Style.Font = this.dgcLp.HeaderCell.Style.Font;
            this.dgcP3.HeaderCell.Style.Font = this.dgcLp.HeaderCell.Style.Font;
            this.dgcK3.HeaderCell.Style.Font = this.dgcLp.HeaderCell.Style.Font;
            this.dgcP4.HeaderCell.Style.Font = this.dgcLp.HeaderCell.Style.Font;
            this.dgcK4.HeaderCell.Style.Font = this.dgcLp.HeaderCell.Style.Font;
            this.dgcP5.HeaderCell.Style.Font = this.dgcLp.HeaderCell.Style.Font;
            this.dgcK5.HeaderCell.Style.Font = this.dgcLp.HeaderCell.Style.Font;
            this.dgcP6.HeaderCell.Style.Font = this.dgcLp.HeaderCell.Style.Font;
            this.dgcK6.HeaderCell.Style.Font = this.dgcLp.HeaderCell.Style.Font;
            this.dgcP7.HeaderCell.Style.Font = this.dgcLp.HeaderCell.Style.Font;
            this.dgcK7.HeaderCell.Style.Font = this.dgcLp.HeaderCell.Style.Font;
            this.dgcP8.HeaderCell.Style.Font = this.dgcLp.HeaderCell.Style.Font;
            this.dgcK8.HeaderCell.Style.Font = this.dgcLp.HeaderCell.Style.Font;
            this.dgcP9.HeaderCell.Style.Font = this.dgcLp.HeaderCell.Style.Font;
            this.dgcK9.HeaderCell.Style.Font = this.dgcLp.HeaderCell.Style.Font;
            this.dgcP10.HeaderCell.Style.Font = this.dgcLp.HeaderCell.Style.Font;
            this.dgcK10.HeaderCell.Style.Font = this.dgcLp.HeaderCell.Style.Font;
            this.dgcP11.HeaderCell.Style.Font = this.dgcLp.HeaderCell.Style.Font;
            this.dgcK11.HeaderCell.Style.Font = this.dgcLp.HeaderCell.Style.Font;
            this.dgcP12.HeaderCell.Style.Font = this.dgcLp.HeaderCell.Style.Font;
            this.dgcK12.HeaderCell.Style.Font = this.dgcLp.HeaderCell.Style.Font;
            this.dgcP13.HeaderCell.Style.Font = this.dgcLp.HeaderCell.Style.Font;
            this.dgcK13.HeaderCell.Style.Font = this.dgcLp.HeaderCell.Style.Font;
            this.dgcP14.HeaderCell.Style.Font = this.dgcLp.HeaderCell.Style.Font;
            this.dgcK14.HeaderCell.Style.Font = this.dgcLp.HeaderCell.Style.Font;
            this.dgcP15.HeaderCell.Style.Font = this.dgcLp.HeaderCell.Style.Font;
            this.dgcK15.HeaderCell.Style.Font = this.dgcLp.HeaderCell.Style.Font;
            this.dgcP16.HeaderCell.Style.Font = this.dgcLp.HeaderCell.Style.Font;
            this.dgcK16.HeaderCell.Style.Font = this.dgcLp.HeaderCell.Style.Font;
            this.dgcP17.HeaderCell.Style.Font = this.dgcLp.HeaderCell.Style.Font;
            this.dgcK17.HeaderCell.Style.Font = this.dgcLp.HeaderCell.Style.Font;
            this.dgcP18.HeaderCell.Style.Font = this.dgcLp.HeaderCell.Style.Font;
            this.dgcK18.HeaderCell.Style.Font = this.dgcLp.HeaderCell.Style.Font;
            this.dgcAlgorytm.HeaderCell.Style.Font = this.dgcLp.HeaderCell.Style.Font;
            this.dgcUzytkownik.HeaderCell.Style.Font = this.dgcLp.HeaderCell.Style.Font;
            // This is created after InitializeComponent has set Name to "F_ContrP", so the
            // settings are keyed by that name and not by an empty string.
            this.frmSettings = new FormSettingStore(this.Name);
        }
        /// <summary>
        /// Doubles every single quote, so the value can sit inside a '...' SQL literal; for example
        /// a'b becomes a''b. A null value becomes an empty string.
        /// </summary>
        private static string SqlStr(string value)
        {
            return (value ?? string.Empty).Replace("'", "''");
        }
        /// <summary>
        /// Fills the year and unit combos, then preselects the context values. It runs while _Start
        /// is still true, so the resulting index changes start no reload.
        /// </summary>
        public void Slowniki()
        {
            string sql;
            //Okresy spraw
            this.dtRok = new DataTable();
            // Years are listed from tblOkresySpraw, newest DataDo first. Symbol is both the shown
            // text and the value, so it can be compared with the _RokObr string.
            this.dtRok = CommonInfo.OpenSQLDataTable(@"SELECT * FROM tblOkresySpraw Order by DataDo DESC", false, null);
            this.cbRok.DisplayMember = "Symbol";
            this.cbRok.ValueMember = "Symbol";
            this.cbRok.DisplayMemberColList = new[] { "Symbol" };
            this.cbRok.DataSource = this.dtRok;
            // If no row has Symbol equal to _RokObr, nothing matching gets selected. Nalicz later
            // reads whatever SelectedValue the combo then has.
            this.cbRok.SelectedValue = _RokObr;

            //Jednostki
            this.dtJedn = new DataTable();
            sql = "SELECT ";
            // A User login sees only the units for which its access row, joined through the
            // licence to the login and module names, has Dostep = 1. ISNULL maps a missing access
            // row to 0, which hides that unit. Other login types see all units.
            if (CommonInfo.LoginType == TypesOfLogin.User)
            {
                sql += string.Format(@" MA.JK,MA.Nazwa FROM fksJednKalk MA
                    LEFT JOIN (select SubModID, Dostep from toolSysAppsAccess SAA
                    INNER JOIN toolsysLicencja LIC ON LIC.IDMod = SAA.IDMod
                    INNER JOIN toolSysUzytkownicy UZ ON UZ.ID = SAA.IDLog
                    WHERE UZ.Login= '{0}' AND NazwaMod = '{1}') A 
                    ON A.SubModID = MA.JK
                    WHERE ISNULL(A.Dostep, 0)=1
                    ORDER BY MA.Nazwa,Ma.JK", SqlStr(CommonInfo.LoginName), SqlStr(CommonInfo.ModuleName));
            }
            else
            {
                sql += " JK,Nazwa FROM fksJednKalk ORDER BY Nazwa,JK";
            }
            // The unit list is sorted by name and then by JK, and JK is the combo value. Nalicz
            // unboxes that value as short, so the column must come back as a short.
            this.dtJedn = CommonInfo.OpenSQLDataTable(sql, false, null);
            this.cbJedn.DisplayMember = "Nazwa";
            this.cbJedn.ValueMember = "JK";
            this.cbJedn.DisplayMemberColList = new[] { "Nazwa", "JK" };
            this.cbJedn.DataSource = this.dtJedn;
            this.cbJedn.SelectedValue = _JK;
        }
        /// <summary>
        /// Lists only reports of the current _JK whose number is 1000 or more. It must run again
        /// whenever _JK changes, which the unit handler does before reloading.
        /// </summary>
        public void Zestawienia()
        {
            this.dtZest = new DataTable();
            // Napis joins the trimmed number and the name. For example, report 1001 named X shows
            // as "1001 - X", while the value stays the number 1001.
            string sql = string.Format(@"SELECT Napis=Rtrim(CAST(Zestawienie as nvarchar(10)))+' - '+Nazwa, Nazwa, Zestawienie,UID
            FROM fkrZest_Nazwa WHERE (JK={0}) AND (Zestawienie>=1000) ORDER BY Zestawienie", _JK);
            this.dtZest = CommonInfo.OpenSQLDataTable(sql, false, null);
            cbZest.DisplayMember = "Napis";
            cbZest.ValueMember = "Zestawienie";
            cbZest.DisplayMemberColList = new[] { "Napis" };
            cbZest.DataSource = dtZest;
        }
        /// <summary>
        /// Rebuilds the grid for _JK, _NrZest and _RokObr, then selects the row whose UID equals
        /// UIDp, if there is one. Finally it shows or hides the period column pairs and sets their
        /// headers for the year's periods.
        /// </summary>
        private void LoadData(System.Guid UIDp)
        {
            this.bs = new BindingSource();
            this.dt = new DataTable();
            try
            {
                // Adds an fkrZest_p row for each matching fkrZest row that has none yet, found by
                // the left join where p.UID Is Null. The inner join below then returns every
                // report line. Running it again adds nothing.
                CommonInfo.ExecuteNonQuerySQL(string.Format(@"INSERT INTO fkrZest_p (UID_fkrZest)
                SELECT z.UID
                FROM fkrZest z LEFT OUTER JOIN fkrZest_p p ON z.UID=p.UID_fkrZest
                WHERE (z.JK={0}) AND (z.Zestawienie={1}) AND (z.RokObr='{2}') AND (p.UID Is Null)", _JK, _NrZest, SqlStr(_RokObr)));
                Microsoft.Data.SqlClient.SqlCommand cmd;
                // PR and KR add up P1..P18 and K1..K18, with ISNULL treating empty months as 0.
                // For example, P1 = 100, P2 = 50 and the rest null give PR = 150. The numbers are
                // formatted into the text, while the year goes in as a parameter.
                cmd = new Microsoft.Data.SqlClient.SqlCommand(string.Format(@"SELECT z.Lp, z.Nazwa, z.Algorytm, p.*,
                PR=Isnull(P1,0)+Isnull(P2,0)+Isnull(P3,0)+Isnull(P4,0)+Isnull(P5,0)+Isnull(P6,0)+Isnull(P7,0)+Isnull(P8,0)+Isnull(P9,0)+
	            Isnull(P10,0)+Isnull(P11,0)+Isnull(P12,0)+Isnull(P13,0)+Isnull(P14,0)+Isnull(P15,0)+Isnull(P16,0)+Isnull(P17,0)+Isnull(P18,0),
                KR=Isnull(K1,0)+Isnull(K2,0)+Isnull(K3,0)+Isnull(K4,0)+Isnull(K5,0)+Isnull(K6,0)+Isnull(K7,0)+Isnull(K8,0)+Isnull(K9,0)+
	            Isnull(K10,0)+Isnull(K11,0)+Isnull(K12,0)+Isnull(K13,0)+Isnull(K14,0)+Isnull(K15,0)+Isnull(K16,0)+Isnull(K17,0)+Isnull(K18,0)
                FROM fkrZest z INNER JOIN fkrZest_p p ON z.UID=p.UID_fkrZest
                WHERE (z.JK={0}) AND (z.Zestawienie={1}) AND (z.RokObr=@RokObr)
                ORDER BY Lp", _JK, _NrZest),
                CommonInfo.Conn);
                // A null year is sent as an empty string rather than as a missing parameter value.
                cmd.Parameters.AddWithValue("@RokObr", _RokObr ?? string.Empty);
                this.da = new Microsoft.Data.SqlClient.SqlDataAdapter(cmd);
                // AddWithKey also brings the key information of the result into dt's schema as the
                // adapter fills it.
                this.da.MissingSchemaAction = System.Data.MissingSchemaAction.AddWithKey;
                this.da.Fill(this.dt);
                this.bs.DataSource = this.dt;
            }
            catch (Microsoft.Data.SqlClient.SqlException e)
            {
                // A SQL error is shown and then swallowed. The grid is still bound to the new,
                // possibly empty, table, and the column headers below are still recalculated.
                MessageBox.Show(e.Message, "Błąd", MessageBoxButtons.OK, MessageBoxIcon.Stop);
            }
            this.dgMain.DataSource = this.bs;
            this.bindingNavi.BindingSource = this.bs;
            if (UIDp != System.Guid.Empty)
            {
                // Find returns the index of the first row whose UID equals UIDp, or -1. In that
                // case the position stays where the new binding put it.
                int intRecord = this.bs.Find("UID", UIDp);
                if (intRecord >= 0)
                {
                    this.bs.Position = intRecord;
                }
            }
            //Nagłówki kolumn

            DataTable dtItem = CommonInfo.OpenSQLDataTable(string.Format(@"SELECT Symbol FROM fksOkresySpraw WHERE dbo.FK_OkrRokObr(Symbol) = '{0}' ORDER BY DataOd ", SqlStr(_RokObr)), false, null);
            // Counts the periods that have been given a column pair. It decides below where hiding
            // starts.
            short intI = 0;
            if (dtItem.Rows.Count > 0)
            {
                for (short i = 0; i < dtItem.Rows.Count; i++)
                {
                    intI++;
                    // The first 18 periods each get a visible pair with headers "Plan- " or
                    // "Korekta- " plus the symbol. From the 19th period on, intI keeps rising but
                    // matches no case, so those periods get no column.
                    switch (intI)
                    {
                        case 1:
                            this.dgcP1.Visible = this.dgcK1.Visible = true;
                            this.dgcP1.HeaderText = "Plan- " + (string)dtItem.Rows[i]["Symbol"];
                            this.dgcK1.HeaderText = "Korekta- " + (string)dtItem.Rows[i]["Symbol"];
                            break;
                        case 2:
                            this.dgcP2.Visible = this.dgcK2.Visible = true;
                            this.dgcP2.HeaderText = "Plan- " + (string)dtItem.Rows[i]["Symbol"];
                            this.dgcK2.HeaderText = "Korekta- " + (string)dtItem.Rows[i]["Symbol"];
                            break;
                        case 3:
                            this.dgcP3.Visible = this.dgcK3.Visible = true;
                            this.dgcP3.HeaderText = "Plan- " + (string)dtItem.Rows[i]["Symbol"];
                            this.dgcK3.HeaderText = "Korekta- " + (string)dtItem.Rows[i]["Symbol"];
                            break;
                        case 4:
                            this.dgcP4.Visible = this.dgcK4.Visible = true;
                            this.dgcP4.HeaderText = "Plan- " + (string)dtItem.Rows[i]["Symbol"];
                            this.dgcK4.HeaderText = "Korekta- " + (string)dtItem.Rows[i]["Symbol"];
                            break;
                        case 5:
                            this.dgcP5.Visible = this.dgcK5.Visible = true;
                            this.dgcP5.HeaderText = "Plan- " + (string)dtItem.Rows[i]["Symbol"];
                            this.dgcK5.HeaderText = "Korekta- " + (string)dtItem.Rows[i]["Symbol"];
                            break;
                        case 6:
                            this.dgcP6.Visible = this.dgcK6.Visible = true;
                            this.dgcP6.HeaderText = "Plan- " + (string)dtItem.Rows[i]["Symbol"];
                            this.dgcK6.HeaderText = "Korekta- " + (string)dtItem.Rows[i]["Symbol"];
                            break;
                        case 7:
                            this.dgcP7.Visible = this.dgcK7.Visible = true;
                            this.dgcP7.HeaderText = "Plan- " + (string)dtItem.Rows[i]["Symbol"];
                            this.dgcK7.HeaderText = "Korekta- " + (string)dtItem.Rows[i]["Symbol"];
                            break;
                        case 8:
                            this.dgcP8.Visible = this.dgcK8.Visible = true;
                            this.dgcP8.HeaderText = "Plan- " + (string)dtItem.Rows[i]["Symbol"];
                            this.dgcK8.HeaderText = "Korekta- " + (string)dtItem.Rows[i]["Symbol"];
                            break;
                        case 9:
                            this.dgcP9.Visible = this.dgcK9.Visible = true;
                            this.dgcP9.HeaderText = "Plan- " + (string)dtItem.Rows[i]["Symbol"];
                            this.dgcK9.HeaderText = "Korekta- " + (string)dtItem.Rows[i]["Symbol"];
                            break;
                        case 10:
                            this.dgcP10.Visible = this.dgcK10.Visible = true;
                            this.dgcP10.HeaderText = "Plan- " + (string)dtItem.Rows[i]["Symbol"];
                            this.dgcK10.HeaderText = "Korekta- " + (string)dtItem.Rows[i]["Symbol"];
                            break;
                        case 11:
                            this.dgcP11.Visible = this.dgcK11.Visible = true;
                            this.dgcP11.HeaderText = "Plan- " + (string)dtItem.Rows[i]["Symbol"];
                            this.dgcK11.HeaderText = "Korekta- " + (string)dtItem.Rows[i]["Symbol"];
                            break;
                        case 12:
                            this.dgcP12.Visible = this.dgcK12.Visible = true;
                            this.dgcP12.HeaderText = "Plan- " + (string)dtItem.Rows[i]["Symbol"];
                            this.dgcK12.HeaderText = "Korekta- " + (string)dtItem.Rows[i]["Symbol"];
                            break;
                        case 13:
                            this.dgcP13.Visible = this.dgcK13.Visible = true;
                            this.dgcP13.HeaderText = "Plan- " + (string)dtItem.Rows[i]["Symbol"];
                            this.dgcK13.HeaderText = "Korekta- " + (string)dtItem.Rows[i]["Symbol"];
                            break;
                        case 14:
                            this.dgcP14.Visible = this.dgcK14.Visible = true;
                            this.dgcP14.HeaderText = "Plan- " + (string)dtItem.Rows[i]["Symbol"];
                            this.dgcK14.HeaderText = "Korekta- " + (string)dtItem.Rows[i]["Symbol"];
                            break;
                        case 15:
                            this.dgcP15.Visible = this.dgcK15.Visible = true;
                            this.dgcP15.HeaderText = "Plan- " + (string)dtItem.Rows[i]["Symbol"];
                            this.dgcK15.HeaderText = "Korekta- " + (string)dtItem.Rows[i]["Symbol"];
                            break;
                        case 16:
                            this.dgcP16.Visible = this.dgcK16.Visible = true;
                            this.dgcP16.HeaderText = "Plan- " + (string)dtItem.Rows[i]["Symbol"];
                            this.dgcK16.HeaderText = "Korekta- " + (string)dtItem.Rows[i]["Symbol"];
                            break;
                        case 17:
                            this.dgcP17.Visible = this.dgcK17.Visible = true;
                            this.dgcP17.HeaderText = "Plan- " + (string)dtItem.Rows[i]["Symbol"];
                            this.dgcK17.HeaderText = "Korekta- " + (string)dtItem.Rows[i]["Symbol"];
                            break;
                        case 18:
                            this.dgcP18.Visible = this.dgcK18.Visible = true;
                            this.dgcP18.HeaderText = "Plan- " + (string)dtItem.Rows[i]["Symbol"];
                            this.dgcK18.HeaderText = "Korekta- " + (string)dtItem.Rows[i]["Symbol"];
                            break;
                    }
                }
            }
            // Hides every pair after the last one that was used. For example, 12 periods give intI
            // = 12, so i runs from 13 to 18 and pairs 13–18 are hidden. With no periods, all 18
            // pairs are hidden. When intI reaches 18 or more, nothing is hidden.
            if (intI < 18)
            {
                intI++;
                for (short i = intI; i < 19; i++)
                {
                    switch (i)
                    {
                        case 1:
                            this.dgcP1.Visible = this.dgcK1.Visible = false;
                            break;
                        case 2:
                            this.dgcP2.Visible = this.dgcK2.Visible = false;
                            break;
                        case 3:
                            this.dgcP3.Visible = this.dgcK3.Visible = false;
                            break;
                        case 4:
                            this.dgcP4.Visible = this.dgcK4.Visible = false;
                            break;
                        case 5:
                            this.dgcP5.Visible = this.dgcK5.Visible = false;
                            break;
                        case 6:
                            this.dgcP6.Visible = this.dgcK6.Visible = false;
                            break;
                        case 7:
                            this.dgcP7.Visible = this.dgcK7.Visible = false;
                            break;
                        case 8:
                            this.dgcP8.Visible = this.dgcK8.Visible = false;
                            break;
                        case 9:
                            this.dgcP9.Visible = this.dgcK9.Visible = false;
                            break;
                        case 10:
                            this.dgcP10.Visible = this.dgcK10.Visible = false;
                            break;
                        case 11:
                            this.dgcP11.Visible = this.dgcK11.Visible = false;
                            break;
                        case 12:
                            this.dgcP12.Visible = this.dgcK12.Visible = false;
                            break;
                        case 13:
                            this.dgcP13.Visible = this.dgcK13.Visible = false;
                            break;
                        case 14:
                            this.dgcP14.Visible = this.dgcK14.Visible = false;
                            break;
                        case 15:
                            this.dgcP15.Visible = this.dgcK15.Visible = false;
                            break;
                        case 16:
                            this.dgcP16.Visible = this.dgcK16.Visible = false;
                            break;
                        case 17:
                            this.dgcP17.Visible = this.dgcK17.Visible = false;
                            break;
                        case 18:
                            this.dgcP18.Visible = this.dgcK18.Visible = false;
                            break;
                    }
                }
            }
        }
        /// <summary>
        /// Reads the three combos and reloads only when Zawsze is true or one of them differs from
        /// the stored field. The fields are updated before LoadData, because LoadData reads them
        /// and not the combos.
        /// </summary>
        private void Nalicz(bool Zawsze)
        {
            // These unboxing casts need SelectedValue to be a boxed short and a string. A combo
            // with no selection gives null, and the short cast throws on null.
            short intJK = (short)this.cbJedn.SelectedValue;
            string strRok = (string)this.cbRok.SelectedValue;
            int zest = -1;
            // The report number is read only when the combo shows text. Otherwise zest stays -1.
            if (cbZest.Text.Length > 0)
            {
                zest = (int)cbZest.SelectedValue;
            }
            if (Zawsze || _JK != intJK || _RokObr != strRok || _NrZest != zest)
            {
                _JK = intJK;
                _RokObr = strRok;
                _NrZest = zest;
                Zawsze = false;
                LoadData(System.Guid.Empty);
            }
        }
        /// <summary>
        /// Opens the edit dialog for the current row's UID and the current year. When the dialog
        /// ends with OK, the grid reloads with the same row selected again.
        /// </summary>
        private void Edit()
        {
            // The form returns without opening anything whenever this rights check returns true.
            if (CommonInfo.LoginHasAppsRights("F", true, false)) return;
            System.Guid UID = System.Guid.Empty;
            System.Data.DataRowView rView = bs.Current as System.Data.DataRowView;
            if (rView == null)
                return;
            UID = (System.Guid)rView["UID"];
            using (var form = new SYRORIX.F_ContrP_Edit(UID, _RokObr))
            {
                if (form.ShowDialog() == System.Windows.Forms.DialogResult.OK)
                {
                    LoadData(UID);
                }
            }
            // Focus goes back to the grid whether the dialog was confirmed or cancelled.
            this.dgMain.Focus();
        }
        /// <summary>
        /// Needs a current row. Before opening a new print form of this type, it closes any that is
        /// already open, then hands over the report text, number, unit and year. The print form
        /// opens non-modally as a sibling MDI child.
        /// </summary>
        private void PrintIt()
        {
            if (this.bs.Current == null) { return; }
            FRPrintingForm.F_PrintFR frpr = CommonInfo.FindFormOpen<FRPrintingForm.F_PrintFR>();
            frpr?.Close();
            FRPrintingForm.F_PrintFR f = new FRPrintingForm.F_PrintFR(FRPrintingForm.F_PrintFR.zest.fk_ControllingP);
            f.Text = f.Text + "     " + this.cbZest.Text;
            f.CurrTextID = this.cbZest.Text;
            f.CurrID = _NrZest;
            f.CurrJK = _JK;
            f.CurrRokObr = _RokObr;
            f.ReportFriendlyName = "ControllingP";
            f.MdiParent = this.MdiParent;
            f.Show();
        }

        private void btnEdit_Click(object sender, System.EventArgs e)
        {
            this.Edit();
        }
        /// <summary>
        /// Remembers the current row's UID, so that after the reload that row is selected again if
        /// it still exists. Otherwise the position follows the new binding.
        /// </summary>
        private void btnRefresh_Click(object sender, System.EventArgs e)
        {
            System.Guid guid = System.Guid.Empty;
            System.Data.DataRowView rView = this.bs.Current as System.Data.DataRowView;
            if (rView != null)
            {
                guid = (System.Guid)rView["UID"];
            }
            this.LoadData(guid);
        }
        private void btnPrint_Click(object sender, System.EventArgs e)
        {
            this.PrintIt();
        }
        private void btnExit_Click(object sender, System.EventArgs e)
        {
            this.Close();
        }
        /// <summary>
        /// Saves this form's settings through the store created in the constructor, keyed by the
        /// form name.
        /// </summary>
        private void F_ContrP_FormClosed(object sender, System.Windows.Forms.FormClosedEventArgs e)
        {
            this.frmSettings.SaveSettings(this);
        }
        /// <summary>
        /// Order matters here. The unit and year combos must be filled before Zestawienia uses _JK.
        /// _Start is cleared only after the combos are filled, and then the first load is forced so
        /// it happens even though nothing differs yet.
        /// </summary>
        private void F_ContrP_Shown(object sender, System.EventArgs e)
        {
            Slowniki();
            Zestawienia();
            _Start = false;
            this.Nalicz(true);
        }
        /// <summary>
        /// KeyPreview is on, so this handler sees keys before the focused control. A key found in
        /// the accelerator table is marked handled even when its case does nothing. Escape closes
        /// the form only when it is not in that table.
        /// </summary>
        private void F_ContrP_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            e.Handled = false;
            AcceleratorKey k = new AcceleratorKey(e.KeyData);
            if (Parametry.accelHash.ContainsKey(k))
            {
                switch ((Accelerators)Parametry.accelHash[e.KeyData])
                {
                    case Accelerators.Exit:
                        this.Close();
                        break;
                    case Accelerators.Edit:
                        Edit();
                        break;
                    case Accelerators.Print:
                        PrintIt();
                        break;
                    case Accelerators.Refresh:
                        break;
                    case Accelerators.Filter:
                        break;
                    case Accelerators.Search:
                        break;
                }
                e.Handled = true;
                return;
            }
            else if (e.KeyCode == Keys.Escape)
            {
                this.Close();
                e.Handled = true;
            }
        }

        /// <summary>
        /// Reacts only while the combo has focus, which means changes made by the user and not by
        /// code. _JK is set first so Zestawienia lists that unit's reports. Nalicz gets true
        /// because _JK already equals the combo value, so a compare-only call would see no change.
        /// </summary>
        private void cbJedn_SelectedIndexChanged(object sender, System.EventArgs e)
        {
            if (_Start) { return; }
            if (this.cbJedn.Focused)
            {
                _JK = (short)this.cbJedn.SelectedValue;
                Zestawienia();
                Nalicz(true);
            }
        }

        /// <summary>
        /// Changing the year reloads only if the year differs from _RokObr, or if the unit or
        /// report differs from the stored ones.
        /// </summary>
        private void cbRok_SelectedIndexChanged(object sender, System.EventArgs e)
        {
            if (_Start) { return; }
            if (this.cbRok.Focused)
                Nalicz(false);
        }

        /// <summary>
        /// Like the year handler, this reloads only for a user change that leaves a different
        /// report number.
        /// </summary>
        private void cbZest_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (_Start) { return; }
            if (cbZest.Focused)
            {
                Nalicz(false);
            }
        }

        /// <summary>
        /// Uses the same rights check and the same current-row requirement as editing. It opens the
        /// copy dialog with the report number from the combo, the year, the unit and "P". The int
        /// cast needs a selected report. After OK, it reloads and keeps the current row.
        /// </summary>
        private void btnKopiuj_Click(object sender, EventArgs e)
        {
            if (CommonInfo.LoginHasAppsRights("F", true, false)) return;
            System.Guid UID = System.Guid.Empty;
            System.Data.DataRowView rView = bs.Current as System.Data.DataRowView;
            if (rView == null)
                return;
            UID = (System.Guid)rView["UID"];
            using (var form = new SYRORIX.F_ContrA_Kopia((int)cbZest.SelectedValue, _RokObr, _JK, "P"))
            {
                if (form.ShowDialog() == System.Windows.Forms.DialogResult.OK)
                {
                    LoadData(UID);
                }
            }
            this.dgMain.Focus();
        }

        /// <summary>
        /// Disposing components also disposes the error provider and the binding navigator, which
        /// the designer registered in that container.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Kod wygenerowany przez Projektanta składników

        /// <summary>
        /// Wymagana metoda obsługi projektanta — nie należy modyfikować 
        /// zawartość tej metody z edytorem kodu.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(F_ContrP));
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle5 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle6 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle7 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle8 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle9 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle10 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle11 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle12 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle13 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle14 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle15 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle16 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle17 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle18 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle19 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle20 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle21 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle22 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle23 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle24 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle25 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle26 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle27 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle28 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle29 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle30 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle31 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle32 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle33 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle34 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle35 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle36 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle37 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle38 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle39 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle40 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle41 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle42 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle43 = new System.Windows.Forms.DataGridViewCellStyle();
            this.dgPar = new System.Windows.Forms.Panel();
            this.cbZest = new gnCommonControls.gnComboBoxCtrlEx();
            this.lKontr = new System.Windows.Forms.Label();
            this.lKonto = new System.Windows.Forms.Label();
            this.cbRok = new gnCommonControls.gnComboBoxCtrlEx();
            this.label1 = new System.Windows.Forms.Label();
            this.cbJedn = new gnCommonControls.gnComboBoxCtrlEx();
            this.lblMiesiac = new System.Windows.Forms.Label();
            this.errorProv = new System.Windows.Forms.ErrorProvider(this.components);
            this.bindingNavi = new System.Windows.Forms.BindingNavigator(this.components);
            this.bindingNavigatorCount = new System.Windows.Forms.ToolStripLabel();
            this.bindingNaviMoveFirst = new System.Windows.Forms.ToolStripButton();
            this.sep1 = new System.Windows.Forms.ToolStripSeparator();
            this.bindingNaviMovePrevious = new System.Windows.Forms.ToolStripButton();
            this.bindingNaviPosition = new System.Windows.Forms.ToolStripTextBox();
            this.sep2 = new System.Windows.Forms.ToolStripSeparator();
            this.bindingNaviMoveNext = new System.Windows.Forms.ToolStripButton();
            this.bindingNavigatorMoveLastItem = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator9 = new System.Windows.Forms.ToolStripSeparator();
            this.btnEdit = new System.Windows.Forms.ToolStripButton();
            this.sep3 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripSeparator4 = new System.Windows.Forms.ToolStripSeparator();
            this.btnExportToCSV = new System.Windows.Forms.ToolStripButton();
            this.btnPrint = new System.Windows.Forms.ToolStripButton();
            this.sep6 = new System.Windows.Forms.ToolStripSeparator();
            this.btnRefresh = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.btnKopiuj = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator24 = new System.Windows.Forms.ToolStripSeparator();
            this.btnExit = new System.Windows.Forms.ToolStripButton();
            this.dgMain = new System.Windows.Forms.DataGridView();
            this.dgcLp = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgcNazwa = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgcPR = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgcKR = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgcP1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgcK1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgcP2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgcK2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgcP3 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgcK3 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgcP4 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgcK4 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgcP5 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgcK5 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgcP6 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgcK6 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgcP7 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgcK7 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgcP8 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgcK8 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgcP9 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgcK9 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgcP10 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgcK10 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgcP11 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgcK11 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgcP12 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgcK12 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgcP13 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgcK13 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgcP14 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgcK14 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgcP15 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgcK15 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgcP16 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgcK16 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgcP17 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgcK17 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgcP18 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgcK18 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgcAlgorytm = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgcUzytkownik = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgPar.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.errorProv)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingNavi)).BeginInit();
            this.bindingNavi.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgMain)).BeginInit();
            this.SuspendLayout();
            // 
            // dgPar
            // 
            this.dgPar.BackColor = System.Drawing.Color.LemonChiffon;
            this.dgPar.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.dgPar.Controls.Add(this.cbZest);
            this.dgPar.Controls.Add(this.lKontr);
            this.dgPar.Controls.Add(this.lKonto);
            this.dgPar.Controls.Add(this.cbRok);
            this.dgPar.Controls.Add(this.label1);
            this.dgPar.Controls.Add(this.cbJedn);
            this.dgPar.Controls.Add(this.lblMiesiac);
            this.dgPar.Dock = System.Windows.Forms.DockStyle.Top;
            this.dgPar.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.World, ((byte)(238)));
            this.dgPar.Location = new System.Drawing.Point(0, 0);
            this.dgPar.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.dgPar.Name = "dgPar";
            this.dgPar.Size = new System.Drawing.Size(845, 86);
            this.dgPar.TabIndex = 1;
            // 
            // cbZest
            // 
            this.cbZest.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cbZest.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cbZest.DisplayMemberColList = new string[0];
            this.cbZest.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbZest.FocusedBackColor = System.Drawing.Color.LemonChiffon;
            this.cbZest.FocusedForeColor = System.Drawing.Color.Black;
            this.cbZest.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.World, ((byte)(238)));
            this.cbZest.FormattingEnabled = true;
            this.cbZest.Location = new System.Drawing.Point(21, 36);
            this.cbZest.MaxDropDownItems = 20;
            this.cbZest.MaxLength = 3;
            this.cbZest.Name = "cbZest";
            this.cbZest.Size = new System.Drawing.Size(725, 24);
            this.cbZest.TabIndex = 15;
            this.cbZest.SelectedIndexChanged += new System.EventHandler(this.cbZest_SelectedIndexChanged);
            // 
            // lKontr
            // 
            this.lKontr.AutoSize = true;
            this.lKontr.Location = new System.Drawing.Point(332, 131);
            this.lKontr.Name = "lKontr";
            this.lKontr.Size = new System.Drawing.Size(0, 17);
            this.lKontr.TabIndex = 14;
            // 
            // lKonto
            // 
            this.lKonto.AutoSize = true;
            this.lKonto.Location = new System.Drawing.Point(332, 102);
            this.lKonto.Name = "lKonto";
            this.lKonto.Size = new System.Drawing.Size(0, 17);
            this.lKonto.TabIndex = 11;
            // 
            // cbRok
            // 
            this.cbRok.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cbRok.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cbRok.DisplayMemberColList = new string[0];
            this.cbRok.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbRok.FocusedBackColor = System.Drawing.Color.LemonChiffon;
            this.cbRok.FocusedForeColor = System.Drawing.Color.Black;
            this.cbRok.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.World, ((byte)(238)));
            this.cbRok.FormattingEnabled = true;
            this.cbRok.Location = new System.Drawing.Point(591, 9);
            this.cbRok.MaxDropDownItems = 20;
            this.cbRok.MaxLength = 3;
            this.cbRok.Name = "cbRok";
            this.cbRok.Size = new System.Drawing.Size(155, 24);
            this.cbRok.TabIndex = 3;
            this.cbRok.SelectedIndexChanged += new System.EventHandler(this.cbRok_SelectedIndexChanged);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.World, ((byte)(238)));
            this.label1.Location = new System.Drawing.Point(490, 12);
            this.label1.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(94, 17);
            this.label1.TabIndex = 2;
            this.label1.Text = "Rok obrotowy";
            // 
            // cbJedn
            // 
            this.cbJedn.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cbJedn.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cbJedn.DisplayMemberColList = new string[0];
            this.cbJedn.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbJedn.FocusedBackColor = System.Drawing.Color.LemonChiffon;
            this.cbJedn.FocusedForeColor = System.Drawing.Color.Black;
            this.cbJedn.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.World, ((byte)(238)));
            this.cbJedn.FormattingEnabled = true;
            this.cbJedn.Location = new System.Drawing.Point(107, 6);
            this.cbJedn.MaxDropDownItems = 20;
            this.cbJedn.MaxLength = 3;
            this.cbJedn.Name = "cbJedn";
            this.cbJedn.Size = new System.Drawing.Size(350, 24);
            this.cbJedn.TabIndex = 1;
            this.cbJedn.SelectedIndexChanged += new System.EventHandler(this.cbJedn_SelectedIndexChanged);
            // 
            // lblMiesiac
            // 
            this.lblMiesiac.AutoSize = true;
            this.lblMiesiac.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.World, ((byte)(238)));
            this.lblMiesiac.Location = new System.Drawing.Point(18, 9);
            this.lblMiesiac.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lblMiesiac.Name = "lblMiesiac";
            this.lblMiesiac.Size = new System.Drawing.Size(73, 17);
            this.lblMiesiac.TabIndex = 0;
            this.lblMiesiac.Text = "Jednostka";
            // 
            // errorProv
            // 
            this.errorProv.ContainerControl = this;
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
            this.toolStripSeparator9,
            this.btnEdit,
            this.sep3,
            this.toolStripSeparator4,
            this.btnExportToCSV,
            this.btnPrint,
            this.sep6,
            this.btnRefresh,
            this.toolStripSeparator2,
            this.btnKopiuj,
            this.toolStripSeparator24,
            this.btnExit});
            this.bindingNavi.Location = new System.Drawing.Point(0, 86);
            this.bindingNavi.MoveFirstItem = this.bindingNaviMoveFirst;
            this.bindingNavi.MoveLastItem = this.bindingNavigatorMoveLastItem;
            this.bindingNavi.MoveNextItem = this.bindingNaviMoveNext;
            this.bindingNavi.MovePreviousItem = this.bindingNaviMovePrevious;
            this.bindingNavi.Name = "bindingNavi";
            this.bindingNavi.PositionItem = this.bindingNaviPosition;
            this.bindingNavi.Size = new System.Drawing.Size(845, 25);
            this.bindingNavi.TabIndex = 4;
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
            // toolStripSeparator9
            // 
            this.toolStripSeparator9.Name = "toolStripSeparator9";
            this.toolStripSeparator9.Size = new System.Drawing.Size(6, 25);
            // 
            // btnEdit
            // 
            this.btnEdit.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.btnEdit.Image = ((System.Drawing.Image)(resources.GetObject("btnEdit.Image")));
            this.btnEdit.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnEdit.Name = "btnEdit";
            this.btnEdit.Size = new System.Drawing.Size(23, 22);
            this.btnEdit.Text = "Edycja pozycji";
            this.btnEdit.Click += new System.EventHandler(this.btnEdit_Click);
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
            // 
            // btnPrint
            // 
            this.btnPrint.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.btnPrint.Image = ((System.Drawing.Image)(resources.GetObject("btnPrint.Image")));
            this.btnPrint.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnPrint.Name = "btnPrint";
            this.btnPrint.Size = new System.Drawing.Size(23, 22);
            this.btnPrint.Text = "Wydruk";
            this.btnPrint.Click += new System.EventHandler(this.btnPrint_Click);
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
            // btnKopiuj
            // 
            this.btnKopiuj.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.btnKopiuj.Image = ((System.Drawing.Image)(resources.GetObject("btnKopiuj.Image")));
            this.btnKopiuj.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnKopiuj.Name = "btnKopiuj";
            this.btnKopiuj.Size = new System.Drawing.Size(23, 22);
            this.btnKopiuj.Text = "Kopiuj z innego zestawienia";
            this.btnKopiuj.Click += new System.EventHandler(this.btnKopiuj_Click);
            // 
            // toolStripSeparator24
            // 
            this.toolStripSeparator24.Name = "toolStripSeparator24";
            this.toolStripSeparator24.Size = new System.Drawing.Size(6, 25);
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
            // dgMain
            // 
            this.dgMain.AllowUserToAddRows = false;
            this.dgMain.AllowUserToDeleteRows = false;
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.WhiteSmoke;
            this.dgMain.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle1;
            this.dgMain.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgMain.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.dgcLp,
            this.dgcNazwa,
            this.dgcPR,
            this.dgcKR,
            this.dgcP1,
            this.dgcK1,
            this.dgcP2,
            this.dgcK2,
            this.dgcP3,
            this.dgcK3,
            this.dgcP4,
            this.dgcK4,
            this.dgcP5,
            this.dgcK5,
            this.dgcP6,
            this.dgcK6,
            this.dgcP7,
            this.dgcK7,
            this.dgcP8,
            this.dgcK8,
            this.dgcP9,
            this.dgcK9,
            this.dgcP10,
            this.dgcK10,
            this.dgcP11,
            this.dgcK11,
            this.dgcP12,
            this.dgcK12,
            this.dgcP13,
            this.dgcK13,
            this.dgcP14,
            this.dgcK14,
            this.dgcP15,
            this.dgcK15,
            this.dgcP16,
            this.dgcK16,
            this.dgcP17,
            this.dgcK17,
            this.dgcP18,
            this.dgcK18,
            this.dgcAlgorytm,
            this.dgcUzytkownik});
            this.dgMain.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgMain.Location = new System.Drawing.Point(0, 111);
            this.dgMain.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.dgMain.Name = "dgMain";
            this.dgMain.ReadOnly = true;
            this.dgMain.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgMain.Size = new System.Drawing.Size(845, 470);
            this.dgMain.TabIndex = 5;
            // 
            // dgcLp
            // 
            this.dgcLp.DataPropertyName = "Lp";
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.World, ((byte)(238)));
            this.dgcLp.DefaultCellStyle = dataGridViewCellStyle2;
            this.dgcLp.HeaderText = "Lp";
            this.dgcLp.MinimumWidth = 50;
            this.dgcLp.Name = "dgcLp";
            this.dgcLp.ReadOnly = true;
            this.dgcLp.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.dgcLp.Width = 50;
            // 
            // dgcNazwa
            // 
            this.dgcNazwa.DataPropertyName = "Nazwa";
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle3.NullValue = null;
            this.dgcNazwa.DefaultCellStyle = dataGridViewCellStyle3;
            this.dgcNazwa.HeaderText = "Nazwa";
            this.dgcNazwa.Name = "dgcNazwa";
            this.dgcNazwa.ReadOnly = true;
            this.dgcNazwa.Width = 450;
            // 
            // dgcPR
            // 
            this.dgcPR.DataPropertyName = "PR";
            dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle4.Format = "N2";
            dataGridViewCellStyle4.NullValue = null;
            this.dgcPR.DefaultCellStyle = dataGridViewCellStyle4;
            this.dgcPR.HeaderText = "Plan - rok obrotowy";
            this.dgcPR.Name = "dgcPR";
            this.dgcPR.ReadOnly = true;
            this.dgcPR.Width = 120;
            // 
            // dgcKR
            // 
            this.dgcKR.DataPropertyName = "KR";
            dataGridViewCellStyle5.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle5.Format = "N2";
            dataGridViewCellStyle5.NullValue = null;
            this.dgcKR.DefaultCellStyle = dataGridViewCellStyle5;
            this.dgcKR.HeaderText = "Korekta - rok obrotowy";
            this.dgcKR.Name = "dgcKR";
            this.dgcKR.ReadOnly = true;
            this.dgcKR.Width = 120;
            // 
            // dgcP1
            // 
            this.dgcP1.DataPropertyName = "P1";
            dataGridViewCellStyle6.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle6.Format = "N2";
            dataGridViewCellStyle6.NullValue = null;
            this.dgcP1.DefaultCellStyle = dataGridViewCellStyle6;
            this.dgcP1.HeaderText = "Plan-01";
            this.dgcP1.Name = "dgcP1";
            this.dgcP1.ReadOnly = true;
            this.dgcP1.Width = 120;
            // 
            // dgcK1
            // 
            this.dgcK1.DataPropertyName = "K1";
            dataGridViewCellStyle7.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle7.Format = "N2";
            dataGridViewCellStyle7.NullValue = null;
            this.dgcK1.DefaultCellStyle = dataGridViewCellStyle7;
            this.dgcK1.HeaderText = "Korekta-01";
            this.dgcK1.Name = "dgcK1";
            this.dgcK1.ReadOnly = true;
            this.dgcK1.Width = 120;
            // 
            // dgcP2
            // 
            this.dgcP2.DataPropertyName = "P2";
            dataGridViewCellStyle8.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle8.Format = "N2";
            dataGridViewCellStyle8.NullValue = null;
            this.dgcP2.DefaultCellStyle = dataGridViewCellStyle8;
            this.dgcP2.HeaderText = "Plan-02";
            this.dgcP2.Name = "dgcP2";
            this.dgcP2.ReadOnly = true;
            this.dgcP2.Width = 120;
            // 
            // dgcK2
            // 
            this.dgcK2.DataPropertyName = "K2";
            dataGridViewCellStyle9.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle9.Format = "N2";
            dataGridViewCellStyle9.NullValue = null;
            this.dgcK2.DefaultCellStyle = dataGridViewCellStyle9;
            this.dgcK2.HeaderText = "Korekta-02";
            this.dgcK2.Name = "dgcK2";
            this.dgcK2.ReadOnly = true;
            this.dgcK2.Width = 120;
            // 
            // dgcP3
            // 
            this.dgcP3.DataPropertyName = "P3";
            dataGridViewCellStyle10.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle10.Format = "N2";
            dataGridViewCellStyle10.NullValue = null;
            this.dgcP3.DefaultCellStyle = dataGridViewCellStyle10;
            this.dgcP3.HeaderText = "Plan-03";
            this.dgcP3.Name = "dgcP3";
            this.dgcP3.ReadOnly = true;
            this.dgcP3.Width = 120;
            // 
            // dgcK3
            // 
            this.dgcK3.DataPropertyName = "K3";
            dataGridViewCellStyle11.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle11.Format = "N2";
            dataGridViewCellStyle11.NullValue = null;
            this.dgcK3.DefaultCellStyle = dataGridViewCellStyle11;
            this.dgcK3.HeaderText = "Korekta-03";
            this.dgcK3.Name = "dgcK3";
            this.dgcK3.ReadOnly = true;
            this.dgcK3.Width = 120;
            // 
            // dgcP4
            // 
            this.dgcP4.DataPropertyName = "P4";
            dataGridViewCellStyle12.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle12.Format = "N2";
            dataGridViewCellStyle12.NullValue = null;
            this.dgcP4.DefaultCellStyle = dataGridViewCellStyle12;
            this.dgcP4.HeaderText = "Plan-04";
            this.dgcP4.Name = "dgcP4";
            this.dgcP4.ReadOnly = true;
            this.dgcP4.Width = 120;
            // 
            // dgcK4
            // 
            this.dgcK4.DataPropertyName = "K4";
            dataGridViewCellStyle13.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle13.Format = "N2";
            dataGridViewCellStyle13.NullValue = null;
            this.dgcK4.DefaultCellStyle = dataGridViewCellStyle13;
            this.dgcK4.HeaderText = "Korekta-04";
            this.dgcK4.Name = "dgcK4";
            this.dgcK4.ReadOnly = true;
            this.dgcK4.Width = 120;
            // 
            // dgcP5
            // 
            this.dgcP5.DataPropertyName = "P5";
            dataGridViewCellStyle14.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle14.Format = "N2";
            dataGridViewCellStyle14.NullValue = null;
            this.dgcP5.DefaultCellStyle = dataGridViewCellStyle14;
            this.dgcP5.HeaderText = "Plan-05";
            this.dgcP5.Name = "dgcP5";
            this.dgcP5.ReadOnly = true;
            this.dgcP5.Width = 120;
            // 
            // dgcK5
            // 
            this.dgcK5.DataPropertyName = "K5";
            dataGridViewCellStyle15.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle15.Format = "N2";
            dataGridViewCellStyle15.NullValue = null;
            this.dgcK5.DefaultCellStyle = dataGridViewCellStyle15;
            this.dgcK5.HeaderText = "Korekta-05";
            this.dgcK5.Name = "dgcK5";
            this.dgcK5.ReadOnly = true;
            this.dgcK5.Width = 120;
            // 
            // dgcP6
            // 
            this.dgcP6.DataPropertyName = "P6";
            dataGridViewCellStyle16.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle16.Format = "N2";
            dataGridViewCellStyle16.NullValue = null;
            this.dgcP6.DefaultCellStyle = dataGridViewCellStyle16;
            this.dgcP6.HeaderText = "Plan-06";
            this.dgcP6.Name = "dgcP6";
            this.dgcP6.ReadOnly = true;
            this.dgcP6.Width = 120;
            // 
            // dgcK6
            // 
            this.dgcK6.DataPropertyName = "K6";
            dataGridViewCellStyle17.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle17.Format = "N2";
            dataGridViewCellStyle17.NullValue = null;
            this.dgcK6.DefaultCellStyle = dataGridViewCellStyle17;
            this.dgcK6.HeaderText = "Korekta-06";
            this.dgcK6.Name = "dgcK6";
            this.dgcK6.ReadOnly = true;
            this.dgcK6.Width = 120;
            // 
            // dgcP7
            // 
            this.dgcP7.DataPropertyName = "P7";
            dataGridViewCellStyle18.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle18.Format = "N2";
            dataGridViewCellStyle18.NullValue = null;
            this.dgcP7.DefaultCellStyle = dataGridViewCellStyle18;
            this.dgcP7.HeaderText = "Plan-07";
            this.dgcP7.Name = "dgcP7";
            this.dgcP7.ReadOnly = true;
            this.dgcP7.Width = 120;
            // 
            // dgcK7
            // 
            this.dgcK7.DataPropertyName = "K7";
            dataGridViewCellStyle19.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle19.Format = "N2";
            dataGridViewCellStyle19.NullValue = null;
            this.dgcK7.DefaultCellStyle = dataGridViewCellStyle19;
            this.dgcK7.HeaderText = "Korekta-07";
            this.dgcK7.Name = "dgcK7";
            this.dgcK7.ReadOnly = true;
            this.dgcK7.Width = 120;
            // 
            // dgcP8
            // 
            this.dgcP8.DataPropertyName = "P8";
            dataGridViewCellStyle20.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle20.Format = "N2";
            dataGridViewCellStyle20.NullValue = null;
            this.dgcP8.DefaultCellStyle = dataGridViewCellStyle20;
            this.dgcP8.HeaderText = "Plan-08";
            this.dgcP8.Name = "dgcP8";
            this.dgcP8.ReadOnly = true;
            this.dgcP8.Width = 120;
            // 
            // dgcK8
            // 
            this.dgcK8.DataPropertyName = "K8";
            dataGridViewCellStyle21.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle21.Format = "N2";
            dataGridViewCellStyle21.NullValue = null;
            this.dgcK8.DefaultCellStyle = dataGridViewCellStyle21;
            this.dgcK8.HeaderText = "Korekta-08";
            this.dgcK8.Name = "dgcK8";
            this.dgcK8.ReadOnly = true;
            this.dgcK8.Width = 120;
            // 
            // dgcP9
            // 
            this.dgcP9.DataPropertyName = "P9";
            dataGridViewCellStyle22.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle22.Format = "N2";
            dataGridViewCellStyle22.NullValue = null;
            this.dgcP9.DefaultCellStyle = dataGridViewCellStyle22;
            this.dgcP9.HeaderText = "Plan-09";
            this.dgcP9.Name = "dgcP9";
            this.dgcP9.ReadOnly = true;
            this.dgcP9.Width = 120;
            // 
            // dgcK9
            // 
            this.dgcK9.DataPropertyName = "K9";
            dataGridViewCellStyle23.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle23.Format = "N2";
            dataGridViewCellStyle23.NullValue = null;
            this.dgcK9.DefaultCellStyle = dataGridViewCellStyle23;
            this.dgcK9.HeaderText = "Korekta-09";
            this.dgcK9.Name = "dgcK9";
            this.dgcK9.ReadOnly = true;
            this.dgcK9.Width = 120;
            // 
            // dgcP10
            // 
            this.dgcP10.DataPropertyName = "P10";
            dataGridViewCellStyle24.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle24.Format = "N2";
            dataGridViewCellStyle24.NullValue = null;
            this.dgcP10.DefaultCellStyle = dataGridViewCellStyle24;
            this.dgcP10.HeaderText = "Plan-10";
            this.dgcP10.Name = "dgcP10";
            this.dgcP10.ReadOnly = true;
            this.dgcP10.Width = 120;
            // 
            // dgcK10
            // 
            this.dgcK10.DataPropertyName = "K10";
            dataGridViewCellStyle25.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle25.Format = "N2";
            dataGridViewCellStyle25.NullValue = null;
            this.dgcK10.DefaultCellStyle = dataGridViewCellStyle25;
            this.dgcK10.HeaderText = "Korekta-10";
            this.dgcK10.Name = "dgcK10";
            this.dgcK10.ReadOnly = true;
            this.dgcK10.Width = 120;
            // 
            // dgcP11
            // 
            this.dgcP11.DataPropertyName = "P11";
            dataGridViewCellStyle26.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle26.Format = "N2";
            dataGridViewCellStyle26.NullValue = null;
            this.dgcP11.DefaultCellStyle = dataGridViewCellStyle26;
            this.dgcP11.HeaderText = "Plan-11";
            this.dgcP11.Name = "dgcP11";
            this.dgcP11.ReadOnly = true;
            this.dgcP11.Width = 120;
            // 
            // dgcK11
            // 
            this.dgcK11.DataPropertyName = "K11";
            dataGridViewCellStyle27.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle27.Format = "N2";
            dataGridViewCellStyle27.NullValue = null;
            this.dgcK11.DefaultCellStyle = dataGridViewCellStyle27;
            this.dgcK11.HeaderText = "Korekta-11";
            this.dgcK11.Name = "dgcK11";
            this.dgcK11.ReadOnly = true;
            this.dgcK11.Width = 120;
            // 
            // dgcP12
            // 
            this.dgcP12.DataPropertyName = "P12";
            dataGridViewCellStyle28.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle28.Format = "N2";
            dataGridViewCellStyle28.NullValue = null;
            this.dgcP12.DefaultCellStyle = dataGridViewCellStyle28;
            this.dgcP12.HeaderText = "Plan-12";
            this.dgcP12.Name = "dgcP12";
            this.dgcP12.ReadOnly = true;
            this.dgcP12.Width = 120;
            // 
            // dgcK12
            // 
            this.dgcK12.DataPropertyName = "K12";
            dataGridViewCellStyle29.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle29.Format = "N2";
            dataGridViewCellStyle29.NullValue = null;
            this.dgcK12.DefaultCellStyle = dataGridViewCellStyle29;
            this.dgcK12.HeaderText = "Korekta-12";
            this.dgcK12.Name = "dgcK12";
            this.dgcK12.ReadOnly = true;
            this.dgcK12.Width = 120;
            // 
            // dgcP13
            // 
            this.dgcP13.DataPropertyName = "P13";
            dataGridViewCellStyle30.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle30.Format = "N2";
            dataGridViewCellStyle30.NullValue = null;
            this.dgcP13.DefaultCellStyle = dataGridViewCellStyle30;
            this.dgcP13.HeaderText = "Plan-13";
            this.dgcP13.Name = "dgcP13";
            this.dgcP13.ReadOnly = true;
            this.dgcP13.Width = 120;
            // 
            // dgcK13
            // 
            this.dgcK13.DataPropertyName = "K13";
            dataGridViewCellStyle31.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle31.Format = "N2";
            dataGridViewCellStyle31.NullValue = null;
            this.dgcK13.DefaultCellStyle = dataGridViewCellStyle31;
            this.dgcK13.HeaderText = "Korekta-13";
            this.dgcK13.Name = "dgcK13";
            this.dgcK13.ReadOnly = true;
            this.dgcK13.Width = 120;
            // 
            // dgcP14
            // 
            this.dgcP14.DataPropertyName = "P14";
            dataGridViewCellStyle32.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle32.Format = "N2";
            dataGridViewCellStyle32.NullValue = null;
            this.dgcP14.DefaultCellStyle = dataGridViewCellStyle32;
            this.dgcP14.HeaderText = "Plan-14";
            this.dgcP14.Name = "dgcP14";
            this.dgcP14.ReadOnly = true;
            this.dgcP14.Width = 120;
            // 
            // dgcK14
            // 
            this.dgcK14.DataPropertyName = "K14";
            dataGridViewCellStyle33.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle33.Format = "N2";
            dataGridViewCellStyle33.NullValue = null;
            this.dgcK14.DefaultCellStyle = dataGridViewCellStyle33;
            this.dgcK14.HeaderText = "Korekta-14";
            this.dgcK14.Name = "dgcK14";
            this.dgcK14.ReadOnly = true;
            this.dgcK14.Width = 120;
            // 
            // dgcP15
            // 
            this.dgcP15.DataPropertyName = "P15";
            dataGridViewCellStyle34.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle34.Format = "N2";
            dataGridViewCellStyle34.NullValue = null;
            this.dgcP15.DefaultCellStyle = dataGridViewCellStyle34;
            this.dgcP15.HeaderText = "Plan-15";
            this.dgcP15.Name = "dgcP15";
            this.dgcP15.ReadOnly = true;
            this.dgcP15.Width = 120;
            // 
            // dgcK15
            // 
            this.dgcK15.DataPropertyName = "K15";
            dataGridViewCellStyle35.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle35.Format = "N2";
            dataGridViewCellStyle35.NullValue = null;
            this.dgcK15.DefaultCellStyle = dataGridViewCellStyle35;
            this.dgcK15.HeaderText = "Korekta-15";
            this.dgcK15.Name = "dgcK15";
            this.dgcK15.ReadOnly = true;
            this.dgcK15.Width = 120;
            // 
            // dgcP16
            // 
            this.dgcP16.DataPropertyName = "P16";
            dataGridViewCellStyle36.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle36.Format = "N2";
            dataGridViewCellStyle36.NullValue = null;
            this.dgcP16.DefaultCellStyle = dataGridViewCellStyle36;
            this.dgcP16.HeaderText = "Plan-16";
            this.dgcP16.Name = "dgcP16";
            this.dgcP16.ReadOnly = true;
            this.dgcP16.Width = 120;
            // 
            // dgcK16
            // 
            this.dgcK16.DataPropertyName = "K16";
            dataGridViewCellStyle37.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle37.Format = "N2";
            dataGridViewCellStyle37.NullValue = null;
            this.dgcK16.DefaultCellStyle = dataGridViewCellStyle37;
            this.dgcK16.HeaderText = "Korekta-16";
            this.dgcK16.Name = "dgcK16";
            this.dgcK16.ReadOnly = true;
            this.dgcK16.Width = 120;
            // 
            // dgcP17
            // 
            this.dgcP17.DataPropertyName = "P17";
            dataGridViewCellStyle38.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle38.Format = "N2";
            dataGridViewCellStyle38.NullValue = null;
            this.dgcP17.DefaultCellStyle = dataGridViewCellStyle38;
            this.dgcP17.HeaderText = "Plan-17";
            this.dgcP17.Name = "dgcP17";
            this.dgcP17.ReadOnly = true;
            this.dgcP17.Width = 120;
            // 
            // dgcK17
            // 
            this.dgcK17.DataPropertyName = "K17";
            dataGridViewCellStyle39.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle39.Format = "N2";
            dataGridViewCellStyle39.NullValue = null;
            this.dgcK17.DefaultCellStyle = dataGridViewCellStyle39;
            this.dgcK17.HeaderText = "Korekta-17";
            this.dgcK17.Name = "dgcK17";
            this.dgcK17.ReadOnly = true;
            this.dgcK17.Width = 120;
            // 
            // dgcP18
            // 
            this.dgcP18.DataPropertyName = "P18";
            dataGridViewCellStyle40.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle40.Format = "N2";
            dataGridViewCellStyle40.NullValue = null;
            this.dgcP18.DefaultCellStyle = dataGridViewCellStyle40;
            this.dgcP18.HeaderText = "Plan-18";
            this.dgcP18.Name = "dgcP18";
            this.dgcP18.ReadOnly = true;
            this.dgcP18.Width = 120;
            // 
            // dgcK18
            // 
            this.dgcK18.DataPropertyName = "K18";
            dataGridViewCellStyle41.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle41.Format = "N2";
            dataGridViewCellStyle41.NullValue = null;
            this.dgcK18.DefaultCellStyle = dataGridViewCellStyle41;
            this.dgcK18.HeaderText = "Korekta-18";
            this.dgcK18.Name = "dgcK18";
            this.dgcK18.ReadOnly = true;
            this.dgcK18.Width = 120;
            // 
            // dgcAlgorytm
            // 
            this.dgcAlgorytm.DataPropertyName = "Algorytm";
            dataGridViewCellStyle42.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            this.dgcAlgorytm.DefaultCellStyle = dataGridViewCellStyle42;
            this.dgcAlgorytm.HeaderText = "Algorytm";
            this.dgcAlgorytm.Name = "dgcAlgorytm";
            this.dgcAlgorytm.ReadOnly = true;
            this.dgcAlgorytm.Width = 300;
            // 
            // dgcUzytkownik
            // 
            this.dgcUzytkownik.DataPropertyName = "Uzytkownik";
            dataGridViewCellStyle43.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle43.Format = "N2";
            dataGridViewCellStyle43.NullValue = null;
            this.dgcUzytkownik.DefaultCellStyle = dataGridViewCellStyle43;
            this.dgcUzytkownik.HeaderText = "Kto dopisał";
            this.dgcUzytkownik.Name = "dgcUzytkownik";
            this.dgcUzytkownik.ReadOnly = true;
            this.dgcUzytkownik.Width = 200;
            // 
            // F_ContrP
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(9F, 20F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(845, 581);
            this.Controls.Add(this.dgMain);
            this.Controls.Add(this.bindingNavi);
            this.Controls.Add(this.dgPar);
            this.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.World, ((byte)(238)));
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.KeyPreview = true;
            this.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.Name = "F_ContrP";
            this.Text = "Controlling - plan";
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.F_ContrP_FormClosed);
            this.Shown += new System.EventHandler(this.F_ContrP_Shown);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.F_ContrP_KeyDown);
            this.dgPar.ResumeLayout(false);
            this.dgPar.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.errorProv)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingNavi)).EndInit();
            this.bindingNavi.ResumeLayout(false);
            this.bindingNavi.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgMain)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
    }
}
