/*
 * Shows one row per OkrSpr returned by the stored procedure fk_Dziennik_brak for the current JK,
 * RokObr and OkrSpr and the index chosen in cbRodzajDziennika, and from that grid lets the user
 * open the F_DziennikG dialog, clear PozDziennika numbers for a period, print, and export to CSV.
 * The fields _JK, _OkrSpr and _RokObr start from the CommonInfo context and change only in Nalicz
 * when the user picks another JK or period. The Blokada flag set by Blokady is checked by Generuj
 * and DeleteIt before they act. On Load, Slowniki fills the two combo boxes; on Shown, the form
 * applies saved settings, selects the first journal kind, evaluates Blokady, may disable
 * btnGeneruj, and then calls LoadData. Each action that changes data ends with RefreshIt, which
 * reloads the grid and moves back to the row with the same OkrSpr.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Text;
using System.Windows.Forms;
using Microsoft.Data.SqlClient;

using lanroVio;
using sellaVex;

namespace SYRORIX
{
    public class F_Dziennik : System.Windows.Forms.Form
    {
        private enum PanParamSize { min = 32, max = 72 };
        /// <summary>
        /// Created in the constructor under the form's Name. Shown applies the stored settings and
        /// FormClosed saves them.
        /// </summary>
        private readonly lanroVio.FormSettingStore frmSettings;
        /// <summary>
        /// InitializeComponent must run first so the columns exist before their header styles are
        /// set. With AutoGenerateColumns off, only the five designer columns appear, each bound
        /// through its DataPropertyName.
        /// </summary>
        public F_Dziennik()
        {
            InitializeComponent();
            // This first bs is empty. LoadData replaces it with a new BindingSource and rebinds
            // the grid to that one.
            dgMain.DataSource = bs;
            dgMain.AutoGenerateColumns = false;
            lanroVio.CommonInfo.DataGridDoubleBuffered(dgMain, true);
            dgcnrOd.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleRight;
            dgcnrDo.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleRight;
            dgcOkrSpr.HeaderCell.Style.Font = new Font(dgMain.Font.Name, 10, FontStyle.Regular);
            // All five header cells share the one 10-point Font object created for dgcOkrSpr.
            dgcnrOd.HeaderCell.Style.Font = dgcOkrSpr.HeaderCell.Style.Font;
            dgcnrDo.HeaderCell.Style.Font = dgcOkrSpr.HeaderCell.Style.Font;
            dgcOp1.HeaderCell.Style.Font = dgcOkrSpr.HeaderCell.Style.Font;
            dgcOp2.HeaderCell.Style.Font = dgcOkrSpr.HeaderCell.Style.Font;
            frmSettings = new FormSettingStore(Name);
        }
        /// <summary>
        /// Remembers the OkrSpr of the current row so that LoadData can put the cursor back on it
        /// after the reload. With no current row it passes an empty string, and LoadData then
        /// leaves the position alone.
        /// </summary>
        private void RefreshIt()
        {
            string OkrSpr = string.Empty;
            if (bs.Current != null)
            {
                OkrSpr = (string)((DataRowView)bs.Current)["OkrSpr"];
            }
            LoadData(OkrSpr);
        }
        /// <summary>
        /// Runs only when a row is selected. Any open F_PrintFR is closed first, so at most one is
        /// open at a time from here. The new one is given the form fields _JK, _OkrSpr and _RokObr,
        /// not the selected row's period.
        /// </summary>
        private void PrintIt()
        {
            if (bs.Current == null)
                return;
            FRPrintingForm.F_PrintFR F = CommonInfo.FindFormOpen<FRPrintingForm.F_PrintFR>();
            if (F != null)
            {
                F.Close();
            }
            F = new FRPrintingForm.F_PrintFR(FRPrintingForm.F_PrintFR.zest.fk_Dziennik);
            F.Text += "    Dziennik dokumentów" + " - JK = " + _JK.ToString();
            F.CurrJK = _JK;
            F.CurrOkrSpr = _OkrSpr;
            F.CurrRokObr = _RokObr;
            F.ReportFriendlyName = "Dziennik dokumentów";
            F.MdiParent = MdiParent;
            F.Show();
        }
        /// <summary>
        /// Clears the journal position numbers for one period and the chosen journal kind, then
        /// reloads. Without a current row it works on _OkrSpr.
        /// </summary>
        private void DeleteIt()
        {
            string OkrSpr = _OkrSpr;

            if (bs.Current != null)
            {
                OkrSpr = (string)((DataRowView)bs.Current)["OkrSpr"];
            }
            // Blokada is re-evaluated for the selected row's period first, so the lock check below
            // applies to the row being cleared, not to a period acted on before.
            Blokady(OkrSpr);

            // btnGeneruj.Enabled also serves as the rights flag. F_Dziennik_Shown disables it, so
            // deleting is refused in the same cases as generating.
            if (btnGeneruj.Enabled == false) return; // uprawnienia
            if (Blokada == true) return;
            // SelectedIndex is sent as @Rodzaj and compared with k.Sprawozd, so there must be a
            // selection.
            if (cbRodzajDziennika.SelectedIndex == -1) return;
            if (OkrSpr != string.Empty)
            {
                // Find gives the row's index in bs's current order. The row after it is checked,
                // and clearing is refused while that row has ilPozD above zero. Example: rows P1,
                // P2, P3; clearing P2 while P3 has ilPozD = 5 shows the message naming P3 and
                // changes nothing. The last row has no follower, so it is never blocked this way.
                int ind = this.bs.Find("OkrSpr", OkrSpr);
                if (ind >= 0 && ind < bs.Count - 1)
                {
                    DataRowView Var = (DataRowView)bs[ind + 1];
                    if (Convert.ToInt32(Var["ilPozD"]) > 0)
                    {
                        MessageBox.Show("W okresie " + (string)Var["OkrSpr"] + @" są wygenerowane pozycje, usuń najpierw ten dziennik", "Uwaga");
                        return;
                    }
                }
            }


            // On Yes, every detail row of documents in packages with this OkrSpr and JK, whose
            // account's Sprawozd equals the kind index, gets PozDziennika = NULL, WskTriger = 1
            // and WskKolor = 0.
            if (MsgBox.YesNo("Czy skasować w okresie: " + OkrSpr + "?", "Kasowanie numerów pozycji dziennika") == true)
            {
                // The form is disabled while the command runs, and the finally block turns it back
                // on even if the command fails.
                this.Enabled = false;
                try
                {
                    SqlCommand K = new SqlCommand(@"UPDATE fktDowodyKsSzcz SET WskTriger=1, WskKolor=0, PozDziennika = Null
FROM fktDowodyKsSzcz ds 
INNER JOIN  fktDowodyKs d ON  ds.UID_fktDowodyKs=d.UID
INNER JOIN fktPaczki p ON d.UID_fktPaczki=p.UID
INNER JOIN fktPlanKont k on k.UID=ds.UID_fktPlanKont
WHERE (p.OkrSpr=@OkrSpr) AND (p.JK=@JK) AND k.Sprawozd = @Rodzaj", CommonInfo.Conn);
                    K.Parameters.AddWithValue("@OkrSpr", OkrSpr ?? string.Empty);
                    K.Parameters.AddWithValue("@JK", _JK);
                    K.Parameters.AddWithValue("@Rodzaj", cbRodzajDziennika.SelectedIndex);
                    ExecuteCommand(K, false);
                }
                catch (SqlException ex)
                {
                    MessageBox.Show(ex.Message, "Błąd", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
                finally
                {
                    this.Enabled = true;
                }

                // This runs after a caught SqlException as well, because the catch block does not
                // return.
                RefreshIt();
            }

        }
        /// <summary>
        /// These two tables are the data sources of cbOkres and cbJedn, filled by Slowniki.
        /// </summary>
        private DataTable dtOkres;
        private DataTable dtJedn;

        /// <summary>
        /// Opens the connection only if it is not already open, and closes it only in that case, so
        /// a connection another caller left open stays open. When scalar is true it returns the
        /// ExecuteScalar result, which is null when no row comes back; otherwise it returns the
        /// affected-row count as a boxed int.
        /// </summary>
        private static object ExecuteCommand(SqlCommand K, bool scalar)
        {
            bool opened = K.Connection.State != ConnectionState.Open;
            if (opened) K.Connection.Open();
            try
            {
                return scalar ? K.ExecuteScalar() : K.ExecuteNonQuery();
            }
            finally
            {
                if (opened) K.Connection.Close();
            }
        }

        /// <summary>
        /// SqlDataAdapter.Fill opens and closes a closed connection itself, so no state handling is
        /// needed here, unlike ExecuteCommand.
        /// </summary>
        private static DataTable FillTable(SqlCommand K)
        {
            DataTable t = new DataTable();
            using (SqlDataAdapter a = new SqlDataAdapter(K))
            {
                a.Fill(t);
            }
            return t;
        }

        /// <summary>
        /// Fills the period list, newest DataDo first, and the JK list, then preselects the context
        /// values _OkrSpr and _JK.
        /// </summary>
        private void Slowniki()
        {
            dtOkres = new DataTable();
            string S = "SELECT * FROM fksOkresySpraw Order by DataDo DESC";
            dtOkres = CommonInfo.OpenSQLDataTable(S, false);
            cbOkres.DisplayMember = "Symbol"; cbOkres.ValueMember = "Symbol";
            cbOkres.DisplayMemberColList = new string[] { "Symbol" };
            cbOkres.DataSource = dtOkres;
            cbOkres.SelectedValue = _OkrSpr;

            dtJedn = new DataTable();
            S = string.Format("SELECT ");
            // For TypesOfLogin.User the JK list keeps only units whose toolSysAppsAccess row for
            // this login and module has Dostep = 1. ISNULL turns a missing access row into 0, so
            // such units are left out. Other login types see every fksJednKalk row.
            if (CommonInfo.LoginType == TypesOfLogin.User)
            {
                S += @" MA.JK,MA.Nazwa FROM fksJednKalk MA
                    LEFT JOIN (select SubModID, Dostep from toolSysAppsAccess SAA
                    INNER JOIN toolsysLicencja LIC ON LIC.IDMod = SAA.IDMod
                    INNER JOIN toolSysUzytkownicy UZ ON UZ.ID = SAA.IDLog
                    WHERE UZ.Login= @Login AND NazwaMod = @Modul) A 
                    ON A.SubModID = MA.JK
                    WHERE ISNULL(A.Dostep, 0)=1
                    ORDER BY MA.Nazwa,Ma.JK";
                SqlCommand K = new SqlCommand(S, CommonInfo.Conn);
                K.Parameters.AddWithValue("@Login", Convert.ToString(CommonInfo.LoginName));
                K.Parameters.AddWithValue("@Modul", Convert.ToString(CommonInfo.ModuleName));
                dtJedn = FillTable(K);
            }
            else
            {
                S += string.Format(" JK,Nazwa FROM fksJednKalk ORDER BY Nazwa,JK");
                dtJedn = CommonInfo.OpenSQLDataTable(S, false);
            }
            cbJedn.DisplayMember = "Nazwa";
            cbJedn.ValueMember = "JK";
            cbJedn.DisplayMemberColList = new string[] { "Nazwa", "JK" };
            cbJedn.DataSource = dtJedn;
            // Nalicz unboxes cbJedn.SelectedValue straight to Int16, so it relies on JK coming
            // back as a 16-bit value.
            cbJedn.SelectedValue = Convert.ToInt16(_JK);
        }
        private System.Windows.Forms.BindingSource bs = new BindingSource();
        private System.Data.DataTable dt = new System.Data.DataTable();
        /// <summary>
        /// These field initializers read the CommonInfo context once, when the form is constructed.
        /// </summary>
        string _OkrSpr = CommonInfo.CurrentStringContext;
        string _RokObr = CommonInfo.CurrentStringContext2;
        Int16 _JK = (Int16)Convert.ToInt16(CommonInfo.CurrentIDContext);
        /// <summary>
        /// Holds the result of the last Blokady call. Generuj and DeleteIt refuse to act while it
        /// is true.
        /// </summary>
        bool Blokada = false;
        /// <summary>
        /// Makes two checks and sets Blokada and lBlokada from the first one that finds a lock. The
        /// first looks at the period's own DataBlokady. The second looks at DataBlokadyFK of any
        /// tblOkresySpraw row whose DataOd..DataDo range encloses the period's range. ExecuteScalar
        /// gives null when no row matches, and "as string" keeps it null, so an unknown symbol
        /// counts as not locked. Blokada is cleared only when both checks fail.
        /// </summary>
        private void Blokady(string okresSpraw)
        {
            SqlCommand K = new SqlCommand(@"SELECT Tak=CASE WHEN DataBlokady Is Null THEN 'N' ELSE 'T' END  FROM fksOkresySpraw WHERE Symbol=@Symbol", CommonInfo.Conn);
            K.Parameters.AddWithValue("@Symbol", okresSpraw ?? string.Empty);
            string S = ExecuteCommand(K, true) as string;
            if (S == "T")
            {
                Blokada = true;
                lBlokada.Text = "Ustawiono blokadę okresu " + okresSpraw;
                return;
            }
            K = new SqlCommand(@"SELECT Tak=CASE WHEN DataBlokadyFK Is Null THEN 'N' ELSE 'T' END FROM tblOkresySpraw WHERE DataOd<=(select DataOd from fksOkresySpraw WHERE Symbol=@Symbol) 
AND DataDo >= (select DataDo from fksOkresySpraw WHERE Symbol = @Symbol)", CommonInfo.Conn);
            K.Parameters.AddWithValue("@Symbol", okresSpraw ?? string.Empty);
            S = ExecuteCommand(K, true) as string;
            if (S == "T")
            {
                Blokada = true;
                lBlokada.Text = "Blokada roku obrotowego dla wybranego okresu: " + okresSpraw;
                return;
            }
            Blokada = false;
            lBlokada.Text = "";
        }
        //---------------------------------------------------------------------
        public void LoadData(string OkrSpr)
        {
            // The sort column and direction are saved before bs is replaced, so the new data can
            // be sorted the same way.
            DataGridViewColumn newColumn = dgMain.SortedColumn;
            System.Windows.Forms.SortOrder sortOrder = dgMain.SortOrder;

            dgMain.Visible = false;
            F_ProgressForm F = new F_ProgressForm();
            F.InfoMsg = @"Ładuję dane..";
            F.HideProgressBar = true;
            F.Show();
            // DoEvents lets the progress form paint before the synchronous Fill blocks the UI
            // thread.
            Application.DoEvents();
            bs = new BindingSource();
            dt = new DataTable();
            StringBuilder sb = new StringBuilder();
            sb.Append("EXEC fk_Dziennik_brak @JK");
            sb.Append(",@RokObr");
            sb.Append(",@OkrSpr");
            sb.Append(", @Rodzaj");
            try
            {
                SqlCommand K = new SqlCommand(sb.ToString(), CommonInfo.Conn);
                K.Parameters.AddWithValue("@JK", _JK);
                K.Parameters.AddWithValue("@RokObr", _RokObr ?? string.Empty);
                K.Parameters.AddWithValue("@OkrSpr", _OkrSpr ?? string.Empty);
                K.Parameters.AddWithValue("@Rodzaj", cbRodzajDziennika.SelectedIndex);
                da = new SqlDataAdapter(K);
                da.MissingSchemaAction = MissingSchemaAction.AddWithKey;
                // AddWithKey also loads primary-key information into dt. On a SqlException, bs
                // stays without a data source, so the grid shows no rows.
                da.Fill(dt);
                bs.DataSource = dt;
            }
            catch (SqlException ex)
            {
                MessageBox.Show(ex.Message, "Błąd", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            F.Close();
            // This re-enables the form on every path, including calls that come from DeleteIt
            // through RefreshIt.
            this.Enabled = true;
            dgMain.DataSource = bs;
            bindingNavi.BindingSource = bs;
            dgMain.Visible = true;

            if (newColumn != null)
            {
                dgMain.Sort(newColumn, sortOrder == System.Windows.Forms.SortOrder.Ascending ? ListSortDirection.Ascending : ListSortDirection.Descending);
            }
            // Repositioning comes after the sort, so the index from Find refers to the sorted
            // order.
            if (OkrSpr != string.Empty)
            {
                int ind = this.bs.Find("OkrSpr", OkrSpr);
                if (ind >= 0)
                {
                    this.bs.Position = ind;
                }
            }
            if (dgMain.Rows.Count > 0)
                dgMain.Focus();

        }//public void LoadData()
        //---------------------------------------------------------------------
        private void btnExportToCSV_Click(object sender, EventArgs e)
        {
            CommonInfo.ExtractDatagridToCSV(dgMain, null, false, true, false, false);
        }
        //---------------------------------------------------------------------
        private void btnPrint_Click(object sender, EventArgs e)
        {
            PrintIt();
        }
        //---------------------------------------------------------------------
        private void btnExit_Click(object sender, EventArgs e)
        {
            this.Close();
        }
        //---------------------------------------------------------------------
        private void btnRefresh_Click(object sender, EventArgs e)
        {
            RefreshIt();
        }
        //---------------------------------------------------------------------
        private void btnGeneruj_Click(object sender, EventArgs e)
        {
            Generuj();
        }
        /// <summary>
        /// Works on the selected row's period, or on _OkrSpr when there is none, and uses the same
        /// rights and Blokada checks as DeleteIt. It opens F_DziennikG as a modal dialog, disposes
        /// of it through using, and then reloads. It is reached from the button, a grid
        /// double-click and the Enter key.
        /// </summary>
        private void Generuj()
        {
            string OkrSpr = _OkrSpr;
            if (bs.Current != null)
            {
                OkrSpr = (string)((DataRowView)bs.Current)["OkrSpr"];
            }
            Blokady(OkrSpr);
            if (btnGeneruj.Enabled == false) return; // uprawnienia
            if (Blokada == true) return;            
            using (F_DziennikG FZ = new F_DziennikG(_JK, OkrSpr, _RokObr))
            {
                FZ.ShowDialog();
            }
            RefreshIt();
        }
        //---------------------------------------------------------------------
        private void dgMain_DoubleClick(object sender, EventArgs e)
        {
            Generuj();
        }
        //---------------------------------------------------------------------
        private void F_Dziennik_Load(object sender, EventArgs e)
        {
            Slowniki();
        }
        //---------------------------------------------------------------------
        private void F_Dziennik_FormClosed(object sender, FormClosedEventArgs e)
        {
            frmSettings.SaveSettings(this);
        }
        //---------------------------------------------------------------------
        private void F_Dziennik_Shown(object sender, EventArgs e)
        {
            frmSettings.ApplySettings(this);
            // This raises SelectedIndexChanged, but that handler reloads only when the combo box
            // has focus, so the single load is the LoadData call at the end.
            cbRodzajDziennika.SelectedIndex = 0;
            Blokady(_OkrSpr);
            // When LoginHasAppsRights("D", true, false) returns true, btnGeneruj is disabled, and
            // Generuj and DeleteIt then return early.
            if (CommonInfo.LoginHasAppsRights("D", true, false) == true)
            {
                btnGeneruj.Enabled = false;
            }
            LoadData(string.Empty);
        }
        //---------------------------------------------------------------------
        private void F_Dziennik_KeyDown(object sender, KeyEventArgs e)
        {
            e.Handled = false;
            AcceleratorKey accKey = new AcceleratorKey(e.KeyData);
            if (Parametry.accelHash.ContainsKey(accKey))
            {
                switch ((Accelerators)Parametry.accelHash[e.KeyData])
                {
                    case Accelerators.Exit:
                        this.Close();
                        break;
                    case Accelerators.Delete:
                        DeleteIt();
                        break;
                    case Accelerators.Print:
                        PrintIt();
                        break;
                    case Accelerators.Refresh:
                        RefreshIt();
                        break;
                    case Accelerators.Filter:
                        break;
                    case Accelerators.Search:
                        break;
                    default:
                        break;
                }
                e.Handled = true;
                return;
            }

            if (e.KeyCode == Keys.Enter)
            {
                Generuj();
                e.Handled = true;
                return;
            }

            if (e.KeyCode == Keys.Escape)
            {
                this.Close();
                e.Handled = true;
                return;
            }

        }
        #region Designer      
        //---------------------------------------------------------------------
        private void dgMain_CellMouseDown(object sender, DataGridViewCellMouseEventArgs e)
        {
            if (e.RowIndex != -1 && e.ColumnIndex != -1 && e.Button == MouseButtons.Right)
            {
                DataGridViewCell cell = (sender as DataGridView).Rows[e.RowIndex].Cells[e.ColumnIndex];
                dgMain.CurrentCell = cell;
                Point pt = dgMain.PointToClient(Cursor.Position);
            }
        }
        private void cbJedn_SelectedIndexChanged(object sender, EventArgs e)
        {
            // The Focused guard skips changes made by code, such as binding the DataSource or
            // setting SelectedValue in Slowniki, so only a user's choice calls Nalicz.
            if (cbJedn.Focused)
            {
                Nalicz();
            }
        }
        private void cbOkres_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (cbOkres.Focused)
            {
                Nalicz();
            }
        }
        private SqlDataAdapter da;
        private IContainer components;

        /// <summary>
        /// Reads the combo values and reloads only when JK or the period actually changed.
        /// </summary>
        private void Nalicz()
        {
            string _OkrSprNow = (string)cbOkres.SelectedValue;
            Int16 _JKnow = (Int16)cbJedn.SelectedValue;
            if (_OkrSpr != _OkrSprNow)
            {
                // Finds the tblOkresySpraw row whose date range contains the chosen period's
                // DataDo, and takes the first match as the new _RokObr.
                SqlCommand K = new SqlCommand(@"SELECT r.Symbol FROM fksOkresySpraw o INNER JOIN tblOkresySpraw r ON o.DataDo BETWEEN r.DataOd AND r.DataDo
                        WHERE o.Symbol=@Symbol", CommonInfo.Conn);
                K.Parameters.AddWithValue("@Symbol", _OkrSprNow ?? string.Empty);
                DataTable dramnob = FillTable(K);
                if (dramnob.Rows.Count != 0)
                {
                    _RokObr = (string)dramnob.Rows[0]["Symbol"];
                }
                else
                {
                    // If no such row exists, the period choice is dropped: the combo box goes back
                    // to _OkrSpr and the period counts as unchanged.
                    _OkrSprNow = _OkrSpr;
                    cbOkres.SelectedValue = _OkrSpr;
                }
            }

            // The fields are updated before Blokady and LoadData because both read them. Example:
            // same JK, period P1 changed to P2 with a year found → _OkrSpr = P2, then Blokady(P2),
            // then a reload with no row to reselect.
            if ((_JK != _JKnow) || (_OkrSpr != _OkrSprNow))
            {
                _OkrSpr = _OkrSprNow;
                _JK = _JKnow;
                Blokady(_OkrSpr);
                LoadData(string.Empty);
            }
        }

        //---------------------------------------------------------------------
        private void F_Dziennik_Activated(object sender, EventArgs e)
        {
            // Exceptions from Focus are swallowed, so activation never fails because of the grid.
            try
            {
                dgMain.Focus();
            }
            catch { }
        }
        //---------------------------------------------------------------------
        private void cmsOpcje_Kas_Click(object sender, EventArgs e)
        {
            DeleteIt();
        }
        //---------------------------------------------------------------------
        private void cmsOpcje_Odb_Click(object sender, EventArgs e)
        {
            CommonInfo.ExecuteNonQuerySQL(string.Format(@"UPDATE fksJednKalk SET Operacja=0 WHERE JK={0}", _JK));
            MessageBox.Show("Baza odblokowana  !!!", "Uwaga", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            Application.DoEvents();
        }
        private void btnDelete_Click(object sender, EventArgs e)
        {
            DeleteIt();
        }

        private void bindingNavi_RefreshItems(object sender, EventArgs e)
        {
        }

        private void cbRodzajDziennika_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (cbRodzajDziennika.Focused)
                LoadData(string.Empty);
        }
        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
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
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(F_Dziennik));
            System.Windows.Forms.DataGridViewCellStyle dgcnrOd_cellStyle = new DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dgcnrDo_cellStyle = new DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dgcOp1_cellStyle = new DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dgcOp2_cellStyle = new DataGridViewCellStyle();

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
            this.btnGeneruj = new System.Windows.Forms.ToolStripButton();
            this.btnDelete = new System.Windows.Forms.ToolStripButton();
            this.sep4 = new System.Windows.Forms.ToolStripSeparator();
            this.btnExportToCSV = new System.Windows.Forms.ToolStripButton();
            this.btnPrint = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.btnExit = new System.Windows.Forms.ToolStripButton();
            this.sep6 = new System.Windows.Forms.ToolStripSeparator();
            this.lFiltr = new System.Windows.Forms.ToolStripLabel();
            this.btnRefresh = new System.Windows.Forms.ToolStripButton();
            this.dgMain = new System.Windows.Forms.DataGridView();
            this.dgcOkrSpr = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgcnrOd = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgcnrDo = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgcOp1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgcOp2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.panTopInfo = new System.Windows.Forms.Panel();
            this.cbRodzajDziennika = new gnCommonControls.gnComboBoxCtrlEx();
            this.lblRodzDz = new System.Windows.Forms.Label();
            this.lBlokada = new System.Windows.Forms.Label();
            this.cbOkres = new gnCommonControls.gnComboBoxCtrlEx();
            this.label1 = new System.Windows.Forms.Label();
            this.cbJedn = new gnCommonControls.gnComboBoxCtrlEx();
            this.lblMiesiac = new System.Windows.Forms.Label();
            this.imgList = new System.Windows.Forms.ImageList(this.components);
            this.cmsOpcje = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.cmsOpcje_Kas = new System.Windows.Forms.ToolStripMenuItem();
            this.cmsOpcje_Odb = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem1 = new System.Windows.Forms.ToolStripSeparator();
            ((System.ComponentModel.ISupportInitialize)(this.bindingNavi)).BeginInit();
            this.bindingNavi.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgMain)).BeginInit();
            this.panTopInfo.SuspendLayout();
            this.cmsOpcje.SuspendLayout();
            this.SuspendLayout();
            // 
            // bindingNavi
            // 
            this.bindingNavi.AddNewItem = null;
            this.bindingNavi.CountItem = this.bindingNavigatorCount;
            this.bindingNavi.DeleteItem = null;
            this.bindingNavi.Font = new System.Drawing.Font("Segoe UI", 12F);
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
            this.btnGeneruj,
            this.btnDelete,
            this.sep4,
            this.btnExportToCSV,
            this.btnPrint,
            this.toolStripSeparator1,
            this.btnExit,
            this.sep6,
            this.lFiltr,
            this.btnRefresh});
            this.bindingNavi.Location = new System.Drawing.Point(0, 75);
            this.bindingNavi.MoveFirstItem = this.bindingNaviMoveFirst;
            this.bindingNavi.MoveLastItem = this.bindingNavigatorMoveLastItem;
            this.bindingNavi.MoveNextItem = this.bindingNaviMoveNext;
            this.bindingNavi.MovePreviousItem = this.bindingNaviMovePrevious;
            this.bindingNavi.Name = "bindingNavi";
            this.bindingNavi.PositionItem = this.bindingNaviPosition;
            this.bindingNavi.Size = new System.Drawing.Size(1143, 28);
            this.bindingNavi.TabIndex = 1;
            this.bindingNavi.Text = "Nawigacja";
            this.bindingNavi.RefreshItems += new System.EventHandler(this.bindingNavi_RefreshItems);
            // 
            // bindingNavigatorCount
            // 
            this.bindingNavigatorCount.Name = "bindingNavigatorCount";
            this.bindingNavigatorCount.Size = new System.Drawing.Size(47, 25);
            this.bindingNavigatorCount.Text = "of {0}";
            this.bindingNavigatorCount.ToolTipText = "Całkowita liczba rekordów";
            // 
            // bindingNaviMoveFirst
            // 
            this.bindingNaviMoveFirst.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.bindingNaviMoveFirst.Image = ((System.Drawing.Image)(resources.GetObject("bindingNaviMoveFirst.Image")));
            this.bindingNaviMoveFirst.Name = "bindingNaviMoveFirst";
            this.bindingNaviMoveFirst.RightToLeftAutoMirrorImage = true;
            this.bindingNaviMoveFirst.Size = new System.Drawing.Size(23, 25);
            this.bindingNaviMoveFirst.Text = "Pierwszy rekord";
            // 
            // sep1
            // 
            this.sep1.Name = "sep1";
            this.sep1.Size = new System.Drawing.Size(6, 28);
            // 
            // bindingNaviMovePrevious
            // 
            this.bindingNaviMovePrevious.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.bindingNaviMovePrevious.Image = ((System.Drawing.Image)(resources.GetObject("bindingNaviMovePrevious.Image")));
            this.bindingNaviMovePrevious.Name = "bindingNaviMovePrevious";
            this.bindingNaviMovePrevious.RightToLeftAutoMirrorImage = true;
            this.bindingNaviMovePrevious.Size = new System.Drawing.Size(23, 25);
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
            this.sep2.Size = new System.Drawing.Size(6, 28);
            // 
            // bindingNaviMoveNext
            // 
            this.bindingNaviMoveNext.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.bindingNaviMoveNext.Image = ((System.Drawing.Image)(resources.GetObject("bindingNaviMoveNext.Image")));
            this.bindingNaviMoveNext.Name = "bindingNaviMoveNext";
            this.bindingNaviMoveNext.RightToLeftAutoMirrorImage = true;
            this.bindingNaviMoveNext.Size = new System.Drawing.Size(23, 25);
            this.bindingNaviMoveNext.Text = "Następny rekord";
            this.bindingNaviMoveNext.ToolTipText = "Następny rekord";
            // 
            // bindingNavigatorMoveLastItem
            // 
            this.bindingNavigatorMoveLastItem.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.bindingNavigatorMoveLastItem.Image = ((System.Drawing.Image)(resources.GetObject("bindingNavigatorMoveLastItem.Image")));
            this.bindingNavigatorMoveLastItem.Name = "bindingNavigatorMoveLastItem";
            this.bindingNavigatorMoveLastItem.RightToLeftAutoMirrorImage = true;
            this.bindingNavigatorMoveLastItem.Size = new System.Drawing.Size(23, 25);
            this.bindingNavigatorMoveLastItem.Text = "Ostatni rekord";
            // 
            // sep3
            // 
            this.sep3.Name = "sep3";
            this.sep3.Size = new System.Drawing.Size(6, 28);
            // 
            // btnGeneruj
            // 
            this.btnGeneruj.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.btnGeneruj.Font = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Bold);
            this.btnGeneruj.Image = ((System.Drawing.Image)(resources.GetObject("btnGeneruj.Image")));
            this.btnGeneruj.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnGeneruj.Name = "btnGeneruj";
            this.btnGeneruj.Size = new System.Drawing.Size(144, 25);
            this.btnGeneruj.Text = "&Generuj dziennik";
            this.btnGeneruj.ToolTipText = "Dowody księgowe w paczce";
            this.btnGeneruj.Click += new System.EventHandler(this.btnGeneruj_Click);
            // 
            // btnDelete
            // 
            this.btnDelete.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.btnDelete.Image = ((System.Drawing.Image)(resources.GetObject("btnDelete.Image")));
            this.btnDelete.Name = "btnDelete";
            this.btnDelete.RightToLeftAutoMirrorImage = true;
            this.btnDelete.Size = new System.Drawing.Size(23, 25);
            this.btnDelete.Text = "Usuń";
            this.btnDelete.Click += new System.EventHandler(this.btnDelete_Click);
            // 
            // sep4
            // 
            this.sep4.Name = "sep4";
            this.sep4.Size = new System.Drawing.Size(6, 28);
            // 
            // btnExportToCSV
            // 
            this.btnExportToCSV.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.btnExportToCSV.Image = ((System.Drawing.Image)(resources.GetObject("btnExportToCSV.Image")));
            this.btnExportToCSV.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnExportToCSV.Name = "btnExportToCSV";
            this.btnExportToCSV.Size = new System.Drawing.Size(23, 25);
            this.btnExportToCSV.Text = "Eksportuj dane do CSV";
            this.btnExportToCSV.Click += new System.EventHandler(this.btnExportToCSV_Click);
            // 
            // btnPrint
            // 
            this.btnPrint.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.btnPrint.Image = global::SYRORIX.Properties.Resources.Print;
            this.btnPrint.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnPrint.Name = "btnPrint";
            this.btnPrint.Size = new System.Drawing.Size(23, 25);
            this.btnPrint.Text = "Dziennik dokumentów";
            this.btnPrint.Click += new System.EventHandler(this.btnPrint_Click);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(6, 28);
            // 
            // btnExit
            // 
            this.btnExit.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.btnExit.Image = ((System.Drawing.Image)(resources.GetObject("btnExit.Image")));
            this.btnExit.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnExit.Name = "btnExit";
            this.btnExit.Size = new System.Drawing.Size(23, 25);
            this.btnExit.Text = "Zamknij okno";
            this.btnExit.Click += new System.EventHandler(this.btnExit_Click);
            // 
            // sep6
            // 
            this.sep6.Name = "sep6";
            this.sep6.Size = new System.Drawing.Size(6, 28);
            // 
            // lFiltr
            // 
            this.lFiltr.ActiveLinkColor = System.Drawing.Color.Black;
            this.lFiltr.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
            this.lFiltr.Name = "lFiltr";
            this.lFiltr.Size = new System.Drawing.Size(0, 25);
            // 
            // btnRefresh
            // 
            this.btnRefresh.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
            this.btnRefresh.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.btnRefresh.Image = ((System.Drawing.Image)(resources.GetObject("btnRefresh.Image")));
            this.btnRefresh.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnRefresh.Name = "btnRefresh";
            this.btnRefresh.Size = new System.Drawing.Size(23, 25);
            this.btnRefresh.Text = "Odśwież";
            this.btnRefresh.ToolTipText = "F6 - Odśwież";
            this.btnRefresh.Click += new System.EventHandler(this.btnRefresh_Click);
            // 
            // dgMain
            // 
            this.dgMain.AllowUserToAddRows = false;
            this.dgMain.AllowUserToDeleteRows = false;
            this.dgMain.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgMain.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.dgcOkrSpr,
            this.dgcnrOd,
            this.dgcnrDo,
            this.dgcOp1,
            this.dgcOp2});
            this.dgMain.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgMain.Location = new System.Drawing.Point(0, 103);
            this.dgMain.Margin = new System.Windows.Forms.Padding(4);
            this.dgMain.MultiSelect = false;
            this.dgMain.Name = "dgMain";
            this.dgMain.ReadOnly = true;
            this.dgMain.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgMain.Size = new System.Drawing.Size(1143, 297);
            this.dgMain.StandardTab = true;
            this.dgMain.TabIndex = 0;
            this.dgMain.CellMouseDown += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.dgMain_CellMouseDown);
            this.dgMain.DoubleClick += new System.EventHandler(this.dgMain_DoubleClick);
            // 
            // dgcOkrSpr
            // 
            this.dgcOkrSpr.DataPropertyName = "OkrSpr";
            this.dgcOkrSpr.HeaderText = "Okres sprawozdawczy";
            this.dgcOkrSpr.MinimumWidth = 80;
            this.dgcOkrSpr.Name = "dgcOkrSpr";
            this.dgcOkrSpr.ReadOnly = true;
            this.dgcOkrSpr.Width = 200;
            // 
            // dgcnrOd
            // 
            this.dgcnrOd.DataPropertyName = "nrOd";
            dgcnrOd_cellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
            dgcnrOd_cellStyle.NullValue = null;
            this.dgcnrOd.DefaultCellStyle = dgcnrOd_cellStyle;
            this.dgcnrOd.HeaderText = "Nr od";
            this.dgcnrOd.Name = "dgcnrOd";
            this.dgcnrOd.ReadOnly = true;
            // 
            // dgcnrDo
            // 
            this.dgcnrDo.DataPropertyName = "nrDo";
            dgcnrDo_cellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
            dgcnrDo_cellStyle.NullValue = null;
            this.dgcnrDo.DefaultCellStyle = dgcnrDo_cellStyle;
            this.dgcnrDo.HeaderText = "Nr do";
            this.dgcnrDo.Name = "dgcnrDo";
            this.dgcnrDo.ReadOnly = true;
            // 
            // dgcOp1
            // 
            this.dgcOp1.DataPropertyName = "Op1";
            dgcOp1_cellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
            this.dgcOp1.DefaultCellStyle = dgcOp1_cellStyle;
            this.dgcOp1.HeaderText = "...";
            this.dgcOp1.Name = "dgcOp1";
            this.dgcOp1.ReadOnly = true;
            this.dgcOp1.Width = 250;
            // 
            // dgcOp2
            // 
            this.dgcOp2.DataPropertyName = "Op2";
            dgcOp2_cellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
            this.dgcOp2.DefaultCellStyle = dgcOp2_cellStyle;
            this.dgcOp2.HeaderText = "...";
            this.dgcOp2.Name = "dgcOp2";
            this.dgcOp2.ReadOnly = true;
            this.dgcOp2.Width = 400;
            // 
            // panTopInfo
            // 
            this.panTopInfo.BackColor = System.Drawing.Color.LemonChiffon;
            this.panTopInfo.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.panTopInfo.Controls.Add(this.cbRodzajDziennika);
            this.panTopInfo.Controls.Add(this.lblRodzDz);
            this.panTopInfo.Controls.Add(this.lBlokada);
            this.panTopInfo.Controls.Add(this.cbOkres);
            this.panTopInfo.Controls.Add(this.label1);
            this.panTopInfo.Controls.Add(this.cbJedn);
            this.panTopInfo.Controls.Add(this.lblMiesiac);
            this.panTopInfo.Dock = System.Windows.Forms.DockStyle.Top;
            this.panTopInfo.Location = new System.Drawing.Point(0, 0);
            this.panTopInfo.Margin = new System.Windows.Forms.Padding(4);
            this.panTopInfo.MinimumSize = new System.Drawing.Size(4, 50);
            this.panTopInfo.Name = "panTopInfo";
            this.panTopInfo.Size = new System.Drawing.Size(1143, 75);
            this.panTopInfo.TabIndex = 2;
            // 
            // cbRodzajDziennika
            // 
            this.cbRodzajDziennika.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cbRodzajDziennika.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cbRodzajDziennika.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbRodzajDziennika.FocusedBackColor = System.Drawing.Color.LemonChiffon;
            this.cbRodzajDziennika.FocusedForeColor = System.Drawing.Color.Black;
            this.cbRodzajDziennika.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.cbRodzajDziennika.FormattingEnabled = true;
            this.cbRodzajDziennika.Items.AddRange(new object[] {
            "Księga główna",
            "Konta pozabilansowe"});
            this.cbRodzajDziennika.Location = new System.Drawing.Point(130, 43);
            this.cbRodzajDziennika.Margin = new System.Windows.Forms.Padding(4);
            this.cbRodzajDziennika.MaxDropDownItems = 20;
            this.cbRodzajDziennika.MaxLength = 3;
            this.cbRodzajDziennika.Name = "cbRodzajDziennika";
            this.cbRodzajDziennika.Size = new System.Drawing.Size(273, 24);
            this.cbRodzajDziennika.TabIndex = 12;
            this.cbRodzajDziennika.SelectedIndexChanged += new System.EventHandler(this.cbRodzajDziennika_SelectedIndexChanged);
            // 
            // lblRodzDz
            // 
            this.lblRodzDz.AutoSize = true;
            this.lblRodzDz.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.lblRodzDz.Location = new System.Drawing.Point(5, 46);
            this.lblRodzDz.Margin = new System.Windows.Forms.Padding(5, 0, 5, 0);
            this.lblRodzDz.Name = "lblRodzDz";
            this.lblRodzDz.Size = new System.Drawing.Size(116, 17);
            this.lblRodzDz.TabIndex = 11;
            this.lblRodzDz.Text = "Rodzaj dziennika";
            // 
            // lBlokada
            // 
            this.lBlokada.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lBlokada.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.lBlokada.ForeColor = System.Drawing.Color.IndianRed;
            this.lBlokada.Location = new System.Drawing.Point(992, 16);
            this.lBlokada.Name = "lBlokada";
            this.lBlokada.Size = new System.Drawing.Size(128, 20);
            this.lBlokada.TabIndex = 10;
            this.lBlokada.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // cbOkres
            // 
            this.cbOkres.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cbOkres.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cbOkres.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbOkres.FocusedBackColor = System.Drawing.Color.LemonChiffon;
            this.cbOkres.FocusedForeColor = System.Drawing.Color.Black;
            this.cbOkres.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.cbOkres.FormattingEnabled = true;
            this.cbOkres.Location = new System.Drawing.Point(697, 13);
            this.cbOkres.Margin = new System.Windows.Forms.Padding(4);
            this.cbOkres.MaxDropDownItems = 20;
            this.cbOkres.MaxLength = 3;
            this.cbOkres.Name = "cbOkres";
            this.cbOkres.Size = new System.Drawing.Size(273, 24);
            this.cbOkres.TabIndex = 3;
            this.cbOkres.SelectedIndexChanged += new System.EventHandler(this.cbOkres_SelectedIndexChanged);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.label1.Location = new System.Drawing.Point(540, 15);
            this.label1.Margin = new System.Windows.Forms.Padding(5, 0, 5, 0);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(148, 17);
            this.label1.TabIndex = 2;
            this.label1.Text = "Okres sprawozdawczy";
            // 
            // cbJedn
            // 
            this.cbJedn.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cbJedn.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cbJedn.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbJedn.FocusedBackColor = System.Drawing.Color.LemonChiffon;
            this.cbJedn.FocusedForeColor = System.Drawing.Color.Black;
            this.cbJedn.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.cbJedn.FormattingEnabled = true;
            this.cbJedn.Location = new System.Drawing.Point(130, 11);
            this.cbJedn.Margin = new System.Windows.Forms.Padding(4);
            this.cbJedn.MaxDropDownItems = 20;
            this.cbJedn.MaxLength = 3;
            this.cbJedn.Name = "cbJedn";
            this.cbJedn.Size = new System.Drawing.Size(401, 24);
            this.cbJedn.TabIndex = 1;
            this.cbJedn.SelectedIndexChanged += new System.EventHandler(this.cbJedn_SelectedIndexChanged);
            // 
            // lblMiesiac
            // 
            this.lblMiesiac.AutoSize = true;
            this.lblMiesiac.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.lblMiesiac.Location = new System.Drawing.Point(5, 15);
            this.lblMiesiac.Margin = new System.Windows.Forms.Padding(5, 0, 5, 0);
            this.lblMiesiac.Name = "lblMiesiac";
            this.lblMiesiac.Size = new System.Drawing.Size(73, 17);
            this.lblMiesiac.TabIndex = 0;
            this.lblMiesiac.Text = "Jednostka";
            // 
            // imgList
            // 
            this.imgList.ColorDepth = System.Windows.Forms.ColorDepth.Depth8Bit;
            this.imgList.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imgList.ImageStream")));
            this.imgList.TransparentColor = System.Drawing.Color.Transparent;
            this.imgList.Images.SetKeyName(0, "Down2.png");
            this.imgList.Images.SetKeyName(1, "Up2.png");
            // 
            // cmsOpcje
            // 
            this.cmsOpcje.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.cmsOpcje_Kas,
            this.cmsOpcje_Odb,
            this.toolStripMenuItem1});
            this.cmsOpcje.Name = "cmsOpcje";
            this.cmsOpcje.Size = new System.Drawing.Size(255, 54);
            // 
            // cmsOpcje_Kas
            // 
            this.cmsOpcje_Kas.Name = "cmsOpcje_Kas";
            this.cmsOpcje_Kas.Size = new System.Drawing.Size(254, 22);
            this.cmsOpcje_Kas.Text = "Kasowanie numerów dziennika";
            this.cmsOpcje_Kas.Click += new System.EventHandler(this.cmsOpcje_Kas_Click);
            // 
            // cmsOpcje_Odb
            // 
            this.cmsOpcje_Odb.Name = "cmsOpcje_Odb";
            this.cmsOpcje_Odb.Size = new System.Drawing.Size(254, 22);
            this.cmsOpcje_Odb.Text = "Odblokowanie bazy";
            this.cmsOpcje_Odb.Click += new System.EventHandler(this.cmsOpcje_Odb_Click);
            // 
            // toolStripMenuItem1
            // 
            this.toolStripMenuItem1.Name = "toolStripMenuItem1";
            this.toolStripMenuItem1.Size = new System.Drawing.Size(251, 6);
            // 
            // F_Dziennik
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(9F, 20F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1143, 400);
            this.ContextMenuStrip = this.cmsOpcje;
            this.Controls.Add(this.dgMain);
            this.Controls.Add(this.bindingNavi);
            this.Controls.Add(this.panTopInfo);
            this.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.KeyPreview = true;
            this.Margin = new System.Windows.Forms.Padding(4);
            this.MinimumSize = new System.Drawing.Size(1159, 439);
            this.Name = "F_Dziennik";
            this.Text = "Wprowadzanie pozycji do dziennika (bez BO)";
            this.Activated += new System.EventHandler(this.F_Dziennik_Activated);
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.F_Dziennik_FormClosed);
            this.Load += new System.EventHandler(this.F_Dziennik_Load);
            this.Shown += new System.EventHandler(this.F_Dziennik_Shown);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.F_Dziennik_KeyDown);
            ((System.ComponentModel.ISupportInitialize)(this.bindingNavi)).EndInit();
            this.bindingNavi.ResumeLayout(false);
            this.bindingNavi.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgMain)).EndInit();
            this.panTopInfo.ResumeLayout(false);
            this.panTopInfo.PerformLayout();
            this.cmsOpcje.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        private System.Windows.Forms.BindingNavigator bindingNavi;
        private System.Windows.Forms.ToolStripLabel bindingNavigatorCount;
        private System.Windows.Forms.ToolStripButton bindingNaviMoveFirst;
        private System.Windows.Forms.ToolStripSeparator sep1;
        private System.Windows.Forms.ToolStripButton bindingNaviMovePrevious;
        private System.Windows.Forms.ToolStripTextBox bindingNaviPosition;
        private System.Windows.Forms.ToolStripSeparator sep2;
        private System.Windows.Forms.ToolStripButton bindingNaviMoveNext;
        private System.Windows.Forms.ToolStripButton bindingNavigatorMoveLastItem;
        private System.Windows.Forms.ToolStripSeparator sep3;
        private System.Windows.Forms.ToolStripSeparator sep4;
        private System.Windows.Forms.ToolStripButton btnExportToCSV;
        private System.Windows.Forms.ToolStripButton btnExit;
        private System.Windows.Forms.ToolStripSeparator sep6;
        private System.Windows.Forms.DataGridView dgMain;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.ToolStripButton btnRefresh;
        private System.Windows.Forms.Panel panTopInfo;
        private System.Windows.Forms.ImageList imgList;
        private gnCommonControls.gnComboBoxCtrlEx cbOkres;
        private System.Windows.Forms.Label label1;
        private gnCommonControls.gnComboBoxCtrlEx cbJedn;
        private System.Windows.Forms.Label lblMiesiac;
        private System.Windows.Forms.ToolStripLabel lFiltr;
        /// <summary>
        /// Shows the text set by Blokady, or stays empty when no lock was found.
        /// </summary>
        private System.Windows.Forms.Label lBlokada;
        /// <summary>
        /// Enabled holds the rights decision from F_Dziennik_Shown as well as controlling the
        /// button itself.
        /// </summary>
        private System.Windows.Forms.ToolStripButton btnGeneruj;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgcOkrSpr;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgcnrOd;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgcnrDo;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgcOp1;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgcOp2;
        private System.Windows.Forms.ContextMenuStrip cmsOpcje;
        private System.Windows.Forms.ToolStripMenuItem cmsOpcje_Kas;
        private System.Windows.Forms.ToolStripMenuItem cmsOpcje_Odb;
        private System.Windows.Forms.ToolStripSeparator toolStripMenuItem1;
        private System.Windows.Forms.ToolStripButton btnPrint;
        private System.Windows.Forms.ToolStripButton btnDelete;
        private gnCommonControls.gnComboBoxCtrlEx cbRodzajDziennika;
        private System.Windows.Forms.Label lblRodzDz;
        #endregion

        #endregion
    }
}
