/*
 * Shows per-OE balances and turnovers for one unit, reporting period, approval flag and account
 * mask, and lets the user expand, collapse and mark tree rows. On Load the form creates the
 * session temporary table #ObrotyOE and fills it through fk_ObrotyOE_Nal. Shown then applies saved
 * settings, fills the period and unit combo boxes, and calls LoadData. LoadData reads the visible
 * tree through fk_ObrotyOE_Wysw into dgMain and the summary rows of #ObrotyOE into dgRazem. Nalicz
 * repeats the calculation only when a parameter has changed, and Zmiana sends the expand, collapse
 * and mark action codes back through LoadData.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using Microsoft.Data.SqlClient;
using lanroVio;

namespace SYRORIX
{
    public partial class F_StanyOE : Form
    {
        /// <summary>
        /// Adapter for the main tree query; LoadData replaces it on every reload.
        /// </summary>
        private SqlDataAdapter? da;
        /// <summary>
        /// Adapter for the summary query against #ObrotyOE; LoadData replaces it on every reload.
        /// </summary>
        private SqlDataAdapter? da1;
        /// <summary>
        /// Binding source for dgMain; LoadData swaps in a new instance on each reload, so anything
        /// bound to it must be re-bound there.
        /// </summary>
        private BindingSource bs = new BindingSource();
        private BindingSource bs1 = new BindingSource();
        private DataTable dt = new DataTable();
        private DataTable dt1 = new DataTable();
        /// <summary>
        /// Reporting periods shown in cbOkres, newest DataDo first.
        /// </summary>
        private DataTable? dtOkres;
        /// <summary>
        /// Units shown in cbJedn; for user logins only units the user may access.
        /// </summary>
        private DataTable? dtJedn;

        /// <summary>
        /// The account mask, unit, period and approval flag below hold the values of the last
        /// calculation; Nalicz compares the controls against them to decide whether to recalculate.
        /// </summary>
        private string _Maska = "";
        private string _OkrSpr = CommonInfo.CurrentStringContext;
        private string _RokObr = CommonInfo.CurrentStringContext2;
        private short _JK = Convert.ToInt16(CommonInfo.CurrentIDContext);
        /// <summary>
        /// Approval flag sent to the procedure: 1 when only approved documents count, otherwise 0.
        /// </summary>
        private byte _Zatw = 0;
        /// <summary>
        /// Keyed by the form's Name; applied in Shown and saved in FormClosed.
        /// </summary>
        private readonly FormSettingStore frmSettings;

        /// <summary>
        /// Each argument replaces its context default only when it carries a value. For example, JK
        /// = -1 keeps CommonInfo.CurrentIDContext and an empty Konto keeps an empty mask.
        /// </summary>
        public F_StanyOE(string Konto, string RokObr, string OkrSpr, short JK)
        {
            InitializeComponent();
            if (Konto != string.Empty) _Maska = Konto;
            if (RokObr != string.Empty) _RokObr = RokObr;
            if (OkrSpr != string.Empty) _OkrSpr = OkrSpr;
            if (JK > -1) _JK = JK;
            // The grids use only the designer columns, which bind by DataPropertyName, so turning
            // off auto-generation keeps procedure columns such as R, Poziom or G out of view.
            dgMain.DataSource = bs;
            dgMain.AutoGenerateColumns = false;
            //Podwójne buforowanie datagridview
            CommonInfo.DataGridDoubleBuffered(dgMain, true);
            dgcRozw.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleCenter;
            dgcNz.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleCenter;
            dgcZ.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleCenter;
            dgcWnB.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleRight;
            dgcMaB.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleRight;
            dgcWnO.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleRight;
            dgcMaO.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleRight;
            dgcWnN.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleRight;
            dgcMaN.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleRight;
            dgcWnS.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleRight;
            dgcMaS.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleRight;
            // One Font instance is created and shared by the header cells, so the headers look the
            // same.
            dgcOE.HeaderCell.Style.Font = new System.Drawing.Font(dgMain.Font.Name, 10, FontStyle.Regular);
            dgcNazwa.HeaderCell.Style.Font = dgcOE.HeaderCell.Style.Font;
            dgcRozw.HeaderCell.Style.Font = dgcOE.HeaderCell.Style.Font;
            dgcWnB.HeaderCell.Style.Font = dgcOE.HeaderCell.Style.Font;
            dgcMaB.HeaderCell.Style.Font = dgcOE.HeaderCell.Style.Font;
            dgcWnO.HeaderCell.Style.Font = dgcOE.HeaderCell.Style.Font;
            dgcMaO.HeaderCell.Style.Font = dgcOE.HeaderCell.Style.Font;
            dgcWnN.HeaderCell.Style.Font = dgcOE.HeaderCell.Style.Font;
            dgcMaN.HeaderCell.Style.Font = dgcOE.HeaderCell.Style.Font;
            dgcWnS.HeaderCell.Style.Font = dgcOE.HeaderCell.Style.Font;
            dgcMaS.HeaderCell.Style.Font = dgcOE.HeaderCell.Style.Font;
            dgcNz.HeaderCell.Style.Font = dgcOE.HeaderCell.Style.Font;
            dgcZ.HeaderCell.Style.Font = dgcOE.HeaderCell.Style.Font;

            // The summary grid gets the same header setup so its columns line up under dgMain for
            // the synchronised horizontal scrolling.
            dgRazem.DataSource = bs1;
            dgRazem.AutoGenerateColumns = false;
            //Podwójne buforowanie datagridview
            CommonInfo.DataGridDoubleBuffered(dgRazem, true);
            dgcRozw1.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleCenter;
            dgcNz1.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleCenter;
            dgcZ1.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleCenter;
            dgcWnB1.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleRight;
            dgcMaB1.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleRight;
            dgcWnO1.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleRight;
            dgcMaO1.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleRight;
            dgcWnN1.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleRight;
            dgcMaN1.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleRight;
            dgcWnS1.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleRight;
            dgcMaS1.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleRight;
            dgcOE1.HeaderCell.Style.Font = new System.Drawing.Font(dgRazem.Font.Name, 10, FontStyle.Regular);
            dgcNazwa1.HeaderCell.Style.Font = dgcOE1.HeaderCell.Style.Font;
            dgcRozw1.HeaderCell.Style.Font = dgcOE1.HeaderCell.Style.Font;
            dgcWnB1.HeaderCell.Style.Font = dgcOE1.HeaderCell.Style.Font;
            dgcMaB1.HeaderCell.Style.Font = dgcOE1.HeaderCell.Style.Font;
            dgcWnO1.HeaderCell.Style.Font = dgcOE1.HeaderCell.Style.Font;
            dgcMaO1.HeaderCell.Style.Font = dgcOE1.HeaderCell.Style.Font;
            dgcWnN1.HeaderCell.Style.Font = dgcOE1.HeaderCell.Style.Font;
            dgcMaN1.HeaderCell.Style.Font = dgcOE1.HeaderCell.Style.Font;
            dgcWnS1.HeaderCell.Style.Font = dgcOE1.HeaderCell.Style.Font;
            dgcMaS1.HeaderCell.Style.Font = dgcOE1.HeaderCell.Style.Font;
            dgcNz1.HeaderCell.Style.Font = dgcOE.HeaderCell.Style.Font;
            dgcZ1.HeaderCell.Style.Font = dgcOE.HeaderCell.Style.Font;

            // Must run after InitializeComponent, because it uses the Name the designer assigns.
            frmSettings = new FormSettingStore(this.Name);
        }

        // ------------------------ slowniki ---------------------
        public void Slowniki()
        {
            dtOkres = new DataTable();
            // Periods are ordered newest first, so the latest period appears at the top of the
            // drop-down list.
            dtOkres = CommonInfo.OpenSQLDataTable("SELECT * FROM fksOkresySpraw Order by DataDo DESC", false);
            cbOkres.DisplayMember = "Symbol";
            cbOkres.ValueMember = "Symbol";
            cbOkres.DisplayMemberColList = new string[1] { "Symbol" };
            cbOkres.DataSource = dtOkres;
            // The selection is set after DataSource is assigned, because SelectedValue can match
            // only once the list is bound.
            cbOkres.SelectedValue = _OkrSpr;

            dtJedn = new DataTable();
            string sSel = "SELECT ";
            // User logins see only units whose access flag is 1 for their login and this module.
            // Other login types see every unit. Single quotes are doubled before the names are
            // placed in the SQL text.
            if (CommonInfo.LoginType == TypesOfLogin.User)
            {
                sSel += string.Format(@" MA.JK,MA.Nazwa FROM fksJednKalk MA
                    LEFT JOIN (select SubModID, Dostep from toolSysAppsAccess SAA
                    INNER JOIN toolsysLicencja LIC ON LIC.IDMod = SAA.IDMod
                    INNER JOIN toolSysUzytkownicy UZ ON UZ.ID = SAA.IDLog
                    WHERE UZ.Login= '{0}' AND NazwaMod = '{1}') A 
                    ON A.SubModID = MA.JK
                    WHERE ISNULL(A.Dostep, 0)=1
                    ORDER BY MA.Nazwa,Ma.JK", CommonInfo.LoginName?.Replace("'", "''"), CommonInfo.ModuleName?.Replace("'", "''"));
             }
            else
            {
                sSel += " JK,Nazwa FROM fksJednKalk ORDER BY Nazwa,JK";
            }
            dtJedn = CommonInfo.OpenSQLDataTable(sSel, false);
            cbJedn.DisplayMember = "Nazwa";
            cbJedn.ValueMember = "JK";
            cbJedn.DisplayMemberColList = new string[2] { "Nazwa", "JK" };
            cbJedn.DataSource = dtJedn;
            // Setting SelectedValue in code does not recalculate, because the SelectedIndexChanged
            // handler acts only while the combo box has focus.
            cbJedn.SelectedValue = _JK;
        }

        /// <summary>
        /// Puts the given values into the controls and calls Nalicz. Nalicz recalculates only if
        /// the values differ from those of the last calculation. _RokObr is taken as given, even
        /// when empty.
        /// </summary>
        public void Ustaw(string Konto, string RokObr, string OkrSpr, short JK)
        {
            if (Konto != string.Empty) tbKonto.Text = Konto;
            _RokObr = RokObr;
            cbJedn.SelectedValue = JK;
            if (OkrSpr != string.Empty) cbOkres.SelectedValue = OkrSpr;
            Nalicz();
        }

        // --------------------- filtr ------------------
        private void FilterIt()
        {
            // The user can filter on OE, name and the selection flag Z.
            F_FilterBuilderForm filtr = new F_FilterBuilderForm(
                    FilterDefinition.Builder()
                    .AddString("OE", "OE")
                    .AddString("Nazwa", "Nazwa")
                    .AddNumber("Z","Wybr"));
            filtr.DefaultField = "Nazwa";
            filtr.Location = new System.Drawing.Point(this.Location.X + 20, this.Location.Y + 20);
            filtr.ShowDialog();
            // Replaces any earlier filter with the one the dialog builds; LoadData keeps it across
            // later reloads.
            bs.Filter = filtr.GetFiter();
        }

        //-------------------  dane -----------------------
        public void LoadData(string _OE, byte _Co)
        {
            // Saves the current filter so it survives the new BindingSource.
            string Fil;
            if (bs != null)
                Fil = bs.Filter;
            else
                Fil = string.Empty;

            bs = new BindingSource();
            // The handler is attached again because the previous BindingSource, with its
            // subscription, is discarded.
            bs.CurrentChanged += bs_CurrentChanged;
            dt = new DataTable();
            try
            {
                string sSql = "";
                // An empty OE passes SQL Null. For example, _OE "401" with _Co 1 builds exec
                // fk_ObrotyOE_Wysw '401',1, and the procedure applies action 1 to that node.
                if (_OE == string.Empty)
                    sSql = string.Format("exec fk_ObrotyOE_Wysw Null,{0}", _Co);
                else
                    sSql = string.Format("exec fk_ObrotyOE_Wysw '{0}',{1}", _OE?.Replace("'", "''"), _Co);
                SqlCommand cmd = new SqlCommand(sSql, CommonInfo.Conn);

                da = new SqlDataAdapter(cmd);
                // AddWithKey also loads primary key information into dt; bs.Find below then
                // searches the OE column.
                da.MissingSchemaAction = MissingSchemaAction.AddWithKey;
                da.Fill(dt);

                bs.DataSource = dt;
            }
            catch (SqlException ex)
            {
                // After an SQL error bs has no data source, so the grid shows no rows, but the
                // filter and binding steps below still run.
                MessageBox.Show(ex.Message, "Błąd", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }

            if (!String.IsNullOrEmpty(Fil)) bs.Filter = Fil;
            dgMain.DataSource = bs;
            bindingNavi.BindingSource = bs;
            // After an action the cursor returns to the row of the node acted on. If the new
            // result no longer contains that OE, the position stays at the start.
            if (_OE != string.Empty)
            {
                int r = bs.Find("OE", _OE);
                if (r >= 0) bs.Position = r;
            }
            // The filter button shows as pressed whenever a filter carried over from before the
            // reload.
            btnFilter.Checked = !string.IsNullOrEmpty(Fil);

            if (dgMain.Rows.Count > 0)
                dgMain.Focus();

            //suma
            bs1 = new BindingSource();
            dt1 = new DataTable();
            try
            {
                // Reads the temp table directly, so the query needs the session that created
                // #ObrotyOE, because a local temporary table is visible only in its own session.
                // Rows with Lp of 1 or less are left out.
                SqlCommand cmd1 = new SqlCommand("SELECT * FROM #ObrotyOE WHERE Lp>1 ORDER BY Lp", CommonInfo.Conn);

                da1 = new SqlDataAdapter(cmd1);
                da1.MissingSchemaAction = MissingSchemaAction.AddWithKey;
                da1.Fill(dt1);

                bs1.DataSource = dt1;
            }
            catch (SqlException ex)
            {
                MessageBox.Show(ex.Message, "Błąd", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }

            dgRazem.DataSource = bs1;
        }

        //-------przeliczanie
        private void Nalicz()
        {
            byte Zatw = 0;
            // Choosing a different period also sets the fiscal year: the one whose date range
            // contains the period's DataDo. If no such year exists, the old period is selected
            // again and the other parameters are still checked.
            string OkrSpr = (string)cbOkres.SelectedValue;
            if (OkrSpr != _OkrSpr)
            {
                DataTable dtX = CommonInfo.OpenSQLDataTable(string.Format(@"SELECT r.Symbol FROM fksOkresySpraw o INNER JOIN tblOkresySpraw r ON o.DataDo BETWEEN r.DataOd AND r.DataDo
                        WHERE o.Symbol='{0}'", OkrSpr?.Replace("'", "''")), false);
                if (dtX.Rows.Count > 0)
                {
                    _RokObr = (string)dtX.Rows[0]["Symbol"];
                }
                else
                {
                    OkrSpr = _OkrSpr;
                    cbOkres.SelectedValue = _OkrSpr;
                }
            }
            // This unboxing cast needs SelectedValue to be a boxed short, or it throws
            // InvalidCastException.
            short JK = (short)cbJedn.SelectedValue;
            if (xZatw.Checked)
                Zatw = 1;
            else
                Zatw = 0;
            string sMaska = tbKonto.Text;

            // A recalculation runs only when a parameter changed. For example, pressing Enter
            // again on an unchanged mask does nothing.
            if (_Zatw != Zatw || _Maska != sMaska || _JK != JK || _OkrSpr != OkrSpr)
            {
                F_ProgressForm fpf = new F_ProgressForm();
                fpf.HideProgressBar = true;
                fpf.StepMsg = "Ładowanie danych";
                fpf.InfoMsg = "Stany i obroty OE";
                fpf.Show();
                // Lets the progress window paint before the blocking SQL call.
                Application.DoEvents();

                try
                {
                    // The new values are recorded before the procedure runs, so if the procedure
                    // throws, the same inputs will not start another run.
                    _Zatw = Zatw;
                    _Maska = sMaska;
                    _OkrSpr = OkrSpr;
                    _JK = JK;
                    string sNal = @"exec fk_ObrotyOE_Nal {0},'{1}','{2}',Null,{3},'{4}'";
                    CommonInfo.ExecuteNonQuerySQL(string.Format(sNal, _JK, _RokObr?.Replace("'", "''"), _OkrSpr?.Replace("'", "''"), _Zatw, _Maska?.Replace("'", "''")));
                    // The old filter is cleared so it does not carry over into the newly
                    // calculated data.
                    bs.Filter = null;
                    LoadData(String.Empty, 0);
                }
                finally
                {
                    fpf.Close();
                }
            }
        }

        private void bs_CurrentChanged(object? sender, EventArgs e)
        {
            
        }

        private void btnAdd_Click(object sender, EventArgs e)
        {
            // Code 5 is the expand-all action, the same as the context menu item and the numeric
            // keypad plus key.
            Zmiana(5);
        }

        private void btnEdit_Click(object sender, EventArgs e)
        {
            // Code 6 is the collapse-all action.
            Zmiana(6);
        }

        private void btnFilter_Click(object sender, EventArgs e)
        {
            FilterIt();
        }

        private void btnExportToCSV_Click(object sender, EventArgs e)
        {
            CommonInfo.ExtractDatagridToCSV(dgMain);
        }

        private void btnExit_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void F_StanyKont_Load(object sender, EventArgs e)
        {
            F_ProgressForm fpf = new F_ProgressForm();
            fpf.HideProgressBar = true;
            fpf.StepMsg = "Tworzenie tymczasowej tabeli";
            fpf.InfoMsg = "Stany i obroty OE";
            fpf.Show();
            Application.DoEvents();
            try
            {
                // Drops a #ObrotyOE left in this session before creating it again, for example by
                // an earlier instance of this form.
                CommonInfo.ExecuteNonQuerySQL(@"IF ((SELECT OBJECT_ID('tempdb..#ObrotyOE')) IS NOT NULL) DROP TABLE #ObrotyOE");
                // The grids bind to the columns created here through the view procedure; renaming
                // a column here needs matching DataPropertyName changes.
                CommonInfo.ExecuteNonQuerySQL(@"CREATE TABLE #ObrotyOE (Lp tinyint,OE nvarchar(20),Nazwa nvarchar(100),Nz varchar(1),
               WnB money,MaB money,WnN money,MaN money,WnO money,MaO money,WnS money,MaS money,
               Rozw varchar(1),R smallint,Rozrachunki nvarchar(50),Poziom tinyint,G bit,Z bit,W bit)");
                // The first calculation uses the constructor values, because the combo boxes are
                // not filled until Shown.
                string sNal = @"exec fk_ObrotyOE_Nal {0},'{1}','{2}',Null,{3},'{4}'";
                CommonInfo.ExecuteNonQuerySQL(string.Format(sNal, _JK, _RokObr?.Replace("'", "''"), _OkrSpr?.Replace("'", "''"), _Zatw, _Maska?.Replace("'", "''")));
            }
            finally
            {
                fpf.Close();
            }
        }

        private void F_StanyKont_FormClosed(object sender, FormClosedEventArgs e)
        {
            frmSettings.SaveSettings(this);
        }

        private void F_StanyKont_Shown(object sender, EventArgs e)
        {
            frmSettings.ApplySettings(this);
            // The mask box is filled from the stored mask, so the first Nalicz sees no change in
            // the mask.
            tbKonto.Text = _Maska;
            Slowniki();
            LoadData(String.Empty, 0);
        }


        //akceleratory
        private void F_StanyKont_KeyDown(object sender, KeyEventArgs e)
        {
            // KeyPreview is on, so the numeric keypad plus and minus keys expand or collapse all
            // nodes whichever control has focus.
            if (e.KeyCode == Keys.Add)
            {
                Zmiana(5);
            }
            else if (e.KeyCode == Keys.Subtract)
            {
                Zmiana(6);
            }
            // A key counts as handled only when it matches an entry in the shared accelerator
            // table.
            e.Handled = false;
            AcceleratorKey x = new AcceleratorKey(e.KeyData);
            if (Parametry.accelHash.ContainsKey(x))
            {
                switch ((Accelerators)Parametry.accelHash[e.KeyData])
                {
                    case Accelerators.Exit:
                        this.Close();
                        break;
                    case Accelerators.Filter:
                        FilterIt();
                        break;
                }
                e.Handled = true;
            }
        }

        //ustawienia kolorów komórek
        private void dgMain_RowPrePaint(object? sender, DataGridViewRowPrePaintEventArgs e)
        {
            if (dgMain.Rows[e.RowIndex].DataBoundItem != null)
            {
                // A row whose Z flag is set, meaning a marked account, is painted GreenYellow.
                if (Convert.ToBoolean(((DataRowView)dgMain.Rows[e.RowIndex].DataBoundItem)["Z"]))
                {
                    dgMain.Rows[e.RowIndex].DefaultCellStyle.BackColor = Color.GreenYellow;
                }
            }
        }

        private void dgRazem_RowPrePaint(object? sender, DataGridViewRowPrePaintEventArgs e)
        {
            if (dgRazem.Rows[e.RowIndex].DataBoundItem != null)
            {
                // The key "LP" finds the Lp column because DataTable resolves column names
                // case-insensitively when there is no exact match; summary rows with Lp 3 are
                // painted GreenYellow.
                if (Convert.ToInt16(((DataRowView)dgRazem.Rows[e.RowIndex].DataBoundItem)["LP"]) == 3)
                {
                    dgRazem.Rows[e.RowIndex].DefaultCellStyle.BackColor = Color.GreenYellow;
                }
            }
        }

        //podwójne kliknięcie na wierszu
        private void dgMain_DoubleClick(object sender, EventArgs e)
        {
            // Code 3 toggles the mark on the current row's account.
            Zmiana(3);
        }

        /// <summary>
        /// Codes 1 to 3 act on one node and run only when the current row has an OE. Codes 0, 4, 5
        /// and 6 run even without one. For example, Co 3 on a row with a null OE does nothing.
        /// </summary>
        private void  Zmiana(byte Co)
        {
            string _OE = string.Empty;

            if (bs.Count > 0)
            {
                DataRowView drv = bs.Current as DataRowView;
                if (drv["OE"] != System.DBNull.Value)
                    _OE = (string)drv["OE"];
                if ((Co > 0 && Co < 4 && _OE != string.Empty) || (Co == 0 || Co > 3))
                {
                    LoadData(_OE, Co);
                }
            }
        }

        //klikniecie + lub - w komorce
        private void dgMain_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            byte Co = 0;
            // Reacts only to data cells of the Rozw column that hold a value; header clicks have
            // RowIndex -1.
            if (bs.Count > 0 && e.RowIndex >= 0 && dgcRozw.Index == e.ColumnIndex && dgMain[e.ColumnIndex, e.RowIndex].Value != System.DBNull.Value)
            {
                // A cell showing "+" gives code 1 and a cell showing "-" gives code 2; any other
                // value is ignored.
                if ((string)dgMain[e.ColumnIndex, e.RowIndex].Value == "+") Co = 1;
                else if ((string)dgMain[e.ColumnIndex, e.RowIndex].Value == "-") Co = 2;
                if (Co > 0)
                {
                    // The current item is moved to the clicked row first, because Zmiana reads the
                    // OE from bs.Current.
                    bs.Position = e.RowIndex;
                    Zmiana(Co);
                }
            }
        }

        /// <summary>
        /// Handles the check box click and also leaving the check box or the mask box, so every
        /// edit of these parameters goes through the change check in Nalicz.
        /// </summary>
        private void xB_Click(object sender, EventArgs e)
        {
            Nalicz();
        }

        private void tbKonto_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter) Nalicz();
        }

        private void Dzr_Click(object sender, EventArgs e)
        {
            byte Co = 0;
            if (bs.Count > 0)
            {
                DataRowView drv = bs.Current as DataRowView;
                // Does the same as clicking the Rozw cell, but for the current row, and only when
                // that row has a "+" or "-".
                if (drv["Rozw"] != System.DBNull.Value)
                {
                    if ((string)drv["Rozw"] == "+")
                        Co = 1;
                    else if ((string)drv["Rozw"] == "-")
                        Co = 2;
                    if (Co > 0)
                    {
                        Zmiana(Co);
                    }
                }
            }
        }

        private void Dzwin_Click(object sender, EventArgs e)
        {
            Zmiana(6);
        }

        private void Drozwin_Click(object sender, EventArgs e)
        {
            Zmiana(5);
        }

        private void DzoK_Click(object sender, EventArgs e)
        {
            Zmiana(3);
        }

        private void DowK_Click(object sender, EventArgs e)
        {
            // Code 4 clears the marks on all accounts.
            Zmiana(4);
        }

        private void dgMain_MouseDown(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Right)
            {
                // A right click does not move the current row, so the menu items act on the row
                // that was current before the click.
                Point p = dgMain.PointToClient(Cursor.Position);
                menuMain.Show(dgMain, p);
            }
        }

        private void btnPrint_Click(object sender, EventArgs e)
        {

        }

        private void cbJedn_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (cbJedn.Focused)
                Nalicz();
        }

        private void cbOkres_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (cbOkres.Focused)
                Nalicz();
        }

        private void dgRazem_Scroll(object sender, ScrollEventArgs e)
        {
            // Only the focused grid passes its horizontal offset to the other. Setting the other
            // grid's offset raises its own Scroll event, and the focus check stops that from
            // bouncing back.
            if (dgRazem.Focused)
            {
                if (e.ScrollOrientation == ScrollOrientation.HorizontalScroll)
                    dgMain.HorizontalScrollingOffset = e.NewValue;
            }
        }

        private void dgMain_Scroll(object sender, ScrollEventArgs e)
        {
            if (dgMain.Focused)
            {
                if (e.ScrollOrientation == ScrollOrientation.HorizontalScroll)
                    dgRazem.HorizontalScrollingOffset = e.NewValue;
            }
        }

        private void dgMain_MouseEnter(object sender, EventArgs e)
        {
            // Focus follows the mouse so that scrolling in either grid passes the focus check used
            // by the scroll handlers.
            dgMain.Focus();
        }

        private void dgRazem_MouseEnter(object sender, EventArgs e)
        {
            dgRazem.Focus();
        }
    }
}
